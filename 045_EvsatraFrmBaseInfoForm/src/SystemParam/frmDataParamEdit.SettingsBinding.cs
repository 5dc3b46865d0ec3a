/*
 * Moves system parameters between two settings singletons, Global and GlobalSale, and the controls
 * of this edit form. GetFrmFromModel fills every control from the singletons, binds the combo
 * boxes and attaches rdBtn_Click to the three commission radio buttons. GetModelFromFrm copies the
 * controls back, persists both singletons through their UpdateList calls and queues UPDATE
 * statements on JXC_GOOD_BASEINFO when the batch checkboxes are ticked. Those statements run only
 * after both settings saves succeed. ValiPhone checks the area code and phone number, but only
 * when monthly batch mode with type value 1 is chosen.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Common.Query;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.BaseInfoForm.SystemParam
{
    public partial class frmDataParamEdit : frmEdit
    {
        

        #region 将参数信息显示到界面
        /// <summary>
        /// Each control is filled straight from the singleton property of the same meaning, so a
        /// new setting needs a line here and a matching line in GetModelFromFrm. Values stored as
        /// numbers go to text boxes through Convert.ToString. They go to NumericUpDown controls
        /// through Convert.ToDecimal, because Value is a decimal.
        /// </summary>
        public void GetFrmFromModel()
        {
            this.cbCanNgtvStk.Checked = Global.GetInstance().CanNgtvStk;
            this.txtDrgKeyCTime.Text = Convert.ToString(Global.GetInstance().DrgKeyCTime);
            this.txtDrgInsptCTime.Text = Convert.ToString(Global.GetInstance().DrgInsptCTime);
            this.txtDrgCloseUsefulTime.Text = Convert.ToString(Global.GetInstance().DrgCloseUsefulTime);
            this.txtSCloseTime.Text = Convert.ToString(Global.GetInstance().SCloseTime);
            this.txtHistoryPriceTime.Value = Convert.ToDecimal(Global.GetInstance().HistoryPriceTime);
            this.txtBigDataTimeOut.Value = Convert.ToDecimal(Global.GetInstance().BigDataTimeOut);
            this.txtRate.Value = Convert.ToDecimal(Global.GetInstance().PriceRate);

            this.cbCanChk.Checked = Global.GetInstance().CanChk;

            this.cbExternal.Checked = Global.GetInstance().IsExternal;
            this.txtHospital.Text = Global.GetInstance().Hospital;
            this.txtDoct.Text = Global.GetInstance().Doct;

            this.cbIsContainMajor.Checked = Global.GetInstance().IsContainMajor;
            this.cbIsMemberSpecial.Checked = Global.GetInstance().IsMemberSpecial;
            this.cbIsShowAutoFilterRow.Checked = Global.GetInstance().IsShowAutoFilterRow;
            // This is a chained assignment that runs right to left. GlobalQuery's PageSize is
            // first written into Global.PageSize and then shown in cbPageSize, so loading the form
            // overwrites Global's own value. GetModelFromFrm writes the same chain in the opposite
            // direction.
            this.cbPageSize.Text = Global.GetInstance().PageSize = GlobalQuery.GetInstance().PageSize;
            this.txtMedicalInstitutionID.Text = Global.GetInstance().MedicalInstitutionID;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
            // Minimum..Maximum. A stored digit count the control cannot hold, for example one
            // above its Maximum, is therefore shown as 0 instead of failing the whole load.
            try
            {
                this.nUDDigit.Value = Global.GetInstance().PrcDcPlaceDigit;
            }
            catch
            {
                this.nUDDigit.Value = 0;
            }
            this.cbIsStkQtyTain.Checked = Global.GetInstance().IsStkQtyTain;
            this.cbIsJmUpload.Checked = Global.GetInstance().IsJmUpload;
            this.cbIsJmDownUpdate.Checked = Global.GetInstance().IsJmDownUpdate;
            this.cbIsPunchCard.Checked = Global.GetInstance().IsPunchCard;
            this.cbHasCheckShiftPermission.Checked = Global.GetInstance().HasCheckShiftPermission;
            this.cbIsQuickSave.Checked = Global.GetInstance().IsQuickSave;
            this.cbIsAutoUpdate.Checked = Global.GetInstance().IsAutoUpdate;
            this.cbIsAutoRetailPrice.Checked = Global.GetInstance().IsAutoRetailPrice;
            // The update button is only disabled here and never enabled. When auto-update is off,
            // the button keeps whatever Enabled state it already had.
            if (Global.GetInstance().IsAutoUpdate)
            {
                this.btnUpdate.Enabled = false;
            }
            // These six values have no try/catch around them, unlike nUDDigit above. A stored
            // value outside a control's range throws out of GetFrmFromModel and leaves the later
            // controls unfilled.
            this.txtAS.Value = Convert.ToDecimal(Global.GetInstance().AS);
            this.txtAE.Value = Convert.ToDecimal(Global.GetInstance().AE);
            this.txtBS.Value = Convert.ToDecimal(Global.GetInstance().BS);
            this.txtBE.Value = Convert.ToDecimal(Global.GetInstance().BE);
            this.txtCS.Value = Convert.ToDecimal(Global.GetInstance().CS);
            this.txtCE.Value = Convert.ToDecimal(Global.GetInstance().CE);

            // ABCTime is converted to int and then widened implicitly to the decimal that Value
            // expects.
            this.txtABCTime.Value = Convert.ToInt32(Global.GetInstance().ABCTime);

            // The commission choice is not read from any setting. The form always opens on rdNull,
            // and the radios only steer the goods batch update in GetModelFromFrm.
            this.rdNull.Checked = true;
            this.rdNull.Click += new EventHandler(rdBtn_Click);
            this.rdCommissionRatio.Click += new EventHandler(rdBtn_Click);
            this.rdFixedAmount.Click += new EventHandler(rdBtn_Click);

            // The ratio is entered as a percentage from 0 to 100 with two decimals.
            // GetModelFromFrm divides it by 100, so an entry of 12.50 is written to goods as
            // 0.125.
            this.txtCommissionRatio.Maximum = 100;
            this.txtCommissionRatio.Minimum = 0;
            this.txtCommissionRatio.DecimalPlaces = 2;
         

            // A stored MalingType of 0 is turned into -1 before selection, so 0 itself is never
            // looked up in the list. Any other value is selected as stored.
            this.cbMalingType.SelectedValue = Global.GetInstance().MalingType == 0 ? -1 : Global.GetInstance().MalingType;
            this.cbMalingMethod.SelectedValue = Global.GetInstance().MalingMethod;
            this.txtMalingMax.Value = Global.GetInstance().MalingMax;

            this.cbIsRemember.Checked = Global.GetInstance().IsRemember;
            this.cbIsUseDropBox.Checked = Global.GetInstance().IsUseDropBox;
            this.cbIsUseMonCode.Checked = Global.GetInstance().IsUseMonCode;
            this.txtActor.Text = Global.GetInstance().Actor;
            this.txtMcdFilePath.Text = Global.GetInstance().MCDPath;
            this.txtMcdPath.Text = Global.GetInstance().MCDBuildFilePath;

            // Both lists are bound before the SelectedValueEX_Int assignments further down,
            // because a new DataSource resets a combo's selection. Binding after the assignments
            // would lose the stored choice.
            this.BindCmbIDType();
            this.BindCmbMonBatchType();
            this.cbIDType.SelectedValueEX_Int = Global.GetInstance().IDTypec;
            this.txtIDNum.Text = Global.GetInstance().IDNumc;
            this.cbIsPackLevelI.Checked = Global.GetInstance().IsPackLevelI;
            this.cbIsPackLevelII.Checked = Global.GetInstance().IsPackLevelII;
            this.cbIsPackLevelIII.Checked = Global.GetInstance().IsPackLevelIII;
            this.cbMonBatch.Checked = Global.GetInstance().IsMonBatch;
            this.cmbMonBatchType.SelectedValueEX_Int = Global.GetInstance().MonBatchType;
            this.txtArea.Text = Global.GetInstance().Area;
            this.txtPhone.Text = Global.GetInstance().Phone;
            this.cbReportedData.Checked = Global.GetInstance().IsReportedData;
            this.cbReportedOutYZ.Checked = Global.GetInstance().IsReportedOutYZ;


            // The stored key is shown as plain text. GetModelFromFrm trims it before saving.
            this.txtBUKeypwd.Text = Global.GetInstance().MonCodeUKey;//通行密钥


            this.cbIsSaleExpiredDrug.Checked = Global.GetInstance().IsSaleExpiredDrug;
            this.cbIsControlScope.Checked = Global.GetInstance().IsControlScope;
            this.cbIsAllowEditTime.Checked = Global.GetInstance().IsAllowEditTime;
            this.cbIsDefaultPer.Checked = Global.GetInstance().IsDefaultPer;
            this.cbControlSupplier.Checked = Global.GetInstance().ControlSupplier;
            this.cbControlGoodName.Checked = Global.GetInstance().ControlGoodName;
            this.cbControlApvMan.Checked = Global.GetInstance().IsControlApvMan;
            this.cbIsAutPwd.Checked = Global.GetInstance().IsAutPwd;
            this.txtLongTimeQ.Value = Global.GetInstance().LongTimeQ;
            this.cbConApvUseful.Checked = Global.GetInstance().ConApvUseful;
            this.cbPerAutPwd.Checked = Global.GetInstance().PerAutPwd;
            this.cbNoPurNoBuyIn.Checked = Global.GetInstance().NoPurNoBuyIn;
            this.cbIsRealTimeGenerateFile.Checked = Global.GetInstance().IsRealTimeGenerateFile;
            this.cbIsCompatibilityGood.Checked = Global.GetInstance().IsCompatibilityGood;
            this.ckRcpForSaleEdit.Checked = Global.GetInstance().RcpForSaleEdit;

            // These flags come from GlobalSale, which GetModelFromFrm saves with its own
            // UpdateList call, separate from Global.
            this.cbIsSltBatchNoSale.Checked = GlobalSale.GetInstance().IsSltBatchNoSale;
            this.chkUserIsDoctor.Checked = GlobalSale.GetInstance().UserIsDoctor;
            this.cbIsEnablePrompt.Checked = GlobalSale.GetInstance().IsEnablePrompt;
            this.cbRegAutoGoodName.Checked = GlobalSale.GetInstance().RegAutoGoodName;
            this.cbRegBefore.Checked = GlobalSale.GetInstance().RegBefore;
            this.cbSpecialValidation.Checked = GlobalSale.GetInstance().IsSpecialValidation;
            this.cbIsContent.Checked = GlobalSale.GetInstance().IsContent;
            this.cbIsRegMessage.Checked = GlobalSale.GetInstance().IsRegMessage;
            this.cbCanSaleRcpDrg.Checked = GlobalSale.GetInstance().CanSaleRcpDrg;
            this.cbCanRegSaleRcpDrg.Checked = GlobalSale.GetInstance().CanRegSaleRcpDrg;
            this.cbCloseUsefulDate.Checked = GlobalSale.GetInstance().CloseUsefulDate;
            // The special drug list is bound after the other sale settings because no stored
            // selection is applied to it. Its selected index only matters when the batch limit
            // update is built in GetModelFromFrm.
            BindCmbSpecialDrug();

            this.txtUrl.Text = Global.GetInstance().RemoteUrl;
            this.cbIsRemote.Checked = Global.GetInstance().IsRoemte;
            this.cbIsGaopaiyi.Checked = Global.GetInstance().IsGaopaiyi;
            this.cbIsQRCode.Checked = Global.GetInstance().IsQRCode;
            this.cbIsSaleByRemote.Checked = Global.GetInstance().IsSaleByRemote;
            // AuditTime and CCSystemStock are shown as text. GetModelFromFrm parses them back with
            // Convert.ToInt32, so editing them to non-numbers makes the save throw.
            this.txtAuditTime.Text = Convert.ToString(Global.GetInstance().AuditTime);

            this.cbIsCCSystem.Checked = Global.GetInstance().IsCCSystem;
            this.txtCCSystemUrl.Text = Global.GetInstance().CCSystemUrl;
            this.txtCCSystemStock.Text = Convert.ToString(Global.GetInstance().CCSystemStock);
        }

        /// <summary>
        /// The list comes from ComboBoxItemService.GetSpecialDrugType(1). GetModelFromFrm treats
        /// the item at index 0 as every special type, with the condition SpecialDrgType &gt; -1.
        /// Any other index filters on that item's value.
        /// </summary>
        public void BindCmbSpecialDrug()
        {
            this.cbSpecialDrug.DataSource = new ComboBoxItemService().GetSpecialDrugType(1);
            this.cbSpecialDrug.DisplayMember = "Text";
            this.cbSpecialDrug.ValueMember = "Value";
        }
        /// <summary>
        /// A fixed two-item list with values 0 and 1. Value 1 together with cbMonBatch is the case
        /// in which ValiPhone checks the landline fields.
        /// </summary>
        public void BindCmbMonBatchType()
        {
            List<ComboBoxItem> lst = new List<ComboBoxItem>();
            lst.Add(new ComboBoxItem { Text = "方式A", Value = 0 });
            lst.Add(new ComboBoxItem { Text = "方式B", Value = 1 });
            this.cmbMonBatchType.DataSource = lst;
            this.cmbMonBatchType.DisplayMember = "Text";
            this.cmbMonBatchType.ValueMember = "Value";
        }
        /// <summary>
        /// 绑定证件类型
        /// </summary>
        public void BindCmbIDType()
        {
            // The list from GetIDType(0) is bound as Text/Value pairs. The stored IDTypec is then
            // selected by value in GetFrmFromModel, and the selected value is written back in
            // GetModelFromFrm.
            ComboBoxItemService srv = new ComboBoxItemService();
            List<ComboBoxItem> lst = srv.GetIDType(0);
            this.cbIDType.DataSource = lst;
            this.cbIDType.DisplayMember = "Text";
            this.cbIDType.ValueMember = "Value";
        }
        #endregion

        #region 保存

        /// <summary>
        /// 保存时从界面获取当前编辑的信息
        /// </summary>
        public bool GetModelFromFrm()
        {
            // lst collects the UPDATE statements for the goods table. It fills only when
            // cbMaxStock, cbMinStock, cbTC or cbBatchEditQry are checked, so a plain settings save
            // leaves it empty.
            List<string> lst = new List<string>();
            string sqlBatchUpdate = string.Empty;
            // Convert.ToInt32 on text throws FormatException for empty or non-numeric input and
            // OverflowException beyond the int range. A throw here, or at the parses near the end,
            // leaves the earlier assignments changed in memory but not persisted, since UpdateList
            // runs only at the end.
            Global.GetInstance().DrgKeyCTime = Convert.ToInt32(this.txtDrgKeyCTime.Text.Trim());
            Global.GetInstance().DrgInsptCTime = Convert.ToInt32(this.txtDrgInsptCTime.Text.Trim());
            Global.GetInstance().DrgCloseUsefulTime = Convert.ToInt32(this.txtDrgCloseUsefulTime.Text.Trim());
            Global.GetInstance().SCloseTime = Convert.ToInt32(this.txtSCloseTime.Text.Trim());
            // Convert.ToInt32 of a decimal rounds to the nearest integer, with halves going to the
            // even neighbour. A HistoryPriceTime of 2.5 is stored as 2, and 3.5 is stored as 4.
            // The same rounding applies to the other NumericUpDown values saved as int below.
            Global.GetInstance().HistoryPriceTime = Convert.ToInt32( this.txtHistoryPriceTime.Value);
            Global.GetInstance().CanNgtvStk = cbCanNgtvStk.Checked;
            Global.GetInstance().CanChk = cbCanChk.Checked;
            Global.GetInstance().PrcDcPlaceDigit = Convert.ToInt32(this.nUDDigit.Value);

            Global.GetInstance().IsContainMajor = cbIsContainMajor.Checked;
            Global.GetInstance().IsMemberSpecial = cbIsMemberSpecial.Checked;
            Global.GetInstance().IsShowAutoFilterRow = cbIsShowAutoFilterRow.Checked;
            // This is the reverse of the chain in GetFrmFromModel. The combo text is written to
            // GlobalQuery first and then to Global, so both hold the same string.
            Global.GetInstance().PageSize= GlobalQuery.GetInstance().PageSize = this.cbPageSize.Text;

            // Neither stock statement has a WHERE clause. When ticked, the entered maximum or
            // minimum is written to every row of JXC_GOOD_BASEINFO.
            if (this.cbMaxStock.Checked)
            {
                lst.Add(string.Format(@"UPDATE JXC_GOOD_BASEINFO SET MaxStcQty={0}", this.txtMaxStock.Value));
            }
            if (this.cbMinStock.Checked)
            {
                lst.Add(string.Format(@"UPDATE JXC_GOOD_BASEINFO SET MinStcQty={0}", this.txtMinStock.Value));
            }

            Global.GetInstance().IsStkQtyTain = cbIsStkQtyTain.Checked;
            Global.GetInstance().IsJmUpload = cbIsJmUpload.Checked;
            Global.GetInstance().IsJmDownUpdate = cbIsJmDownUpdate.Checked;
            Global.GetInstance().IsQuickSave = cbIsQuickSave.Checked;
            Global.GetInstance().IsPunchCard = cbIsPunchCard.Checked;
            Global.GetInstance().HasCheckShiftPermission = cbHasCheckShiftPermission.Checked;
            Global.GetInstance().IsAutoUpdate = cbIsAutoUpdate.Checked;
            Global.GetInstance().IsAutoRetailPrice = cbIsAutoRetailPrice.Checked;
            Global.GetInstance().BigDataTimeOut = Convert.ToInt32(this.txtBigDataTimeOut.Value);
            Global.GetInstance().PriceRate = Convert.ToInt32(this.txtRate.Value);
            Global.GetInstance().IsExternal = cbExternal.Checked;
            Global.GetInstance().Hospital = this.txtHospital.Text.Trim();
            Global.GetInstance().Doct = this.txtDoct.Text.Trim();
            Global.GetInstance().MedicalInstitutionID = this.txtMedicalInstitutionID.Text.Trim();

            // These six are assigned as decimals straight from the controls, with no rounding,
            // unlike the int settings around them.
            Global.GetInstance().AS = this.txtAS.Value;
            Global.GetInstance().AE = this.txtAE.Value;
            Global.GetInstance().BS = this.txtBS.Value;
            Global.GetInstance().BE = this.txtBE.Value;
            Global.GetInstance().CS = this.txtCS.Value;
            Global.GetInstance().CE = this.txtCE.Value;

            Global.GetInstance().ABCTime = Convert.ToInt32(this.txtABCTime.Value);


            // Commission statements are queued only when cbTC is ticked. Each branch queues two
            // statements, one for CommMethod and one for CommQty, and both apply to every goods
            // row.
            if (this.cbTC.Checked)
            {
                if (this.rdNull.Checked)
                {
                    lst.Add(@" UPDATE JXC_GOOD_BASEINFO SET CommMethod=null ");
                    lst.Add(@" UPDATE JXC_GOOD_BASEINFO SET CommQty=0 ");
                }
                if (this.rdCommissionRatio.Checked)
                {
                    lst.Add(string.Format(@"UPDATE JXC_GOOD_BASEINFO SET CommMethod={0}", (int)EnumGoodCommMethod.CommissionRatio));
                    // The percentage is divided by 100 before formatting. An entry of 15 writes
                    // CommQty = 0.15 together with the CommissionRatio enum value as CommMethod.
                    lst.Add(string.Format(@"UPDATE JXC_GOOD_BASEINFO SET CommQty={0}", this.txtCommissionRatio.Value / 100));
                }
                else if (this.rdFixedAmount.Checked)
                {
                    decimal fixedAmount;
                    // btnSave_Click has already refused a fixed amount that fails to parse.
                    decimal.TryParse(this.txtFixedAmount.Text, out fixedAmount);
                    // decimal.TryParse leaves fixedAmount at 0 when parsing fails, so the amount
                    // written comes only from a successful parse or is zero.
                    lst.Add(string.Format(@"UPDATE JXC_GOOD_BASEINFO SET CommMethod={0}", (int)EnumGoodCommMethod.FixedAmount));
                    lst.Add(string.Format(@"UPDATE JXC_GOOD_BASEINFO SET CommQty={0}", fixedAmount));
                }
            }


            // SelectedValueEX_Int is passed through Convert.ToInt32 before being stored. The same
            // is done for MalingMethod and, below, for IDTypec and MonBatchType.
            Global.GetInstance().MalingType = Convert.ToInt32(this.cbMalingType.SelectedValueEX_Int);
            Global.GetInstance().MalingMethod = Convert.ToInt32(this.cbMalingMethod.SelectedValueEX_Int);
            Global.GetInstance().MalingMax = Convert.ToInt32(this.txtMalingMax.Value);

            Global.GetInstance().IsRemember = cbIsRemember.Checked;
            Global.GetInstance().IsUseDropBox = cbIsUseDropBox.Checked;


            Global.GetInstance().IDTypec = Convert.ToInt32(this.cbIDType.SelectedValueEX_Int);
            // IDNumc, MCDPath and MCDBuildFilePath are stored exactly as typed, without the Trim
            // applied to the neighbouring text fields.
            Global.GetInstance().IDNumc = this.txtIDNum.Text;
            Global.GetInstance().IsPackLevelI = cbIsPackLevelI.Checked;
            Global.GetInstance().IsPackLevelII = cbIsPackLevelII.Checked;
            Global.GetInstance().IsPackLevelIII = cbIsPackLevelIII.Checked;

            Global.GetInstance().IsUseMonCode = cbIsUseMonCode.Checked;

            Global.GetInstance().MCDPath = this.txtMcdFilePath.Text;
            Global.GetInstance().MCDBuildFilePath = this.txtMcdPath.Text;
            Global.GetInstance().Actor = this.txtActor.Text.Trim();
            Global.GetInstance().Area = this.txtArea.Text.Trim();
            Global.GetInstance().Phone = this.txtPhone.Text.Trim();
            Global.GetInstance().IsMonBatch = cbMonBatch.Checked;
            Global.GetInstance().MonBatchType = Convert.ToInt32(this.cmbMonBatchType.SelectedValueEX_Int);
            Global.GetInstance().IsReportedData = cbReportedData.Checked;
            Global.GetInstance().IsReportedOutYZ = cbReportedOutYZ.Checked;

            // The key is trimmed before storing, so leading or trailing spaces typed in the box
            // are not kept.
            Global.GetInstance().MonCodeUKey = this.txtBUKeypwd.Text.Trim();//通行密钥
           
        
            Global.GetInstance().IsAllowEditTime = cbIsAllowEditTime.Checked;
            Global.GetInstance().IsSaleExpiredDrug = cbIsSaleExpiredDrug.Checked;
            Global.GetInstance().IsControlScope = cbIsControlScope.Checked;
            Global.GetInstance().IsDefaultPer = cbIsDefaultPer.Checked;
            Global.GetInstance().ControlSupplier = cbControlSupplier.Checked;
            Global.GetInstance().ControlGoodName = cbControlGoodName.Checked;
            Global.GetInstance().IsControlApvMan = cbControlApvMan.Checked;

            Global.GetInstance().IsAutPwd = cbIsAutPwd.Checked;
            Global.GetInstance().LongTimeQ = Convert.ToInt32(this.txtLongTimeQ.Value);
            Global.GetInstance().ConApvUseful = cbConApvUseful.Checked;
            Global.GetInstance().PerAutPwd = cbPerAutPwd.Checked;
            Global.GetInstance().NoPurNoBuyIn = cbNoPurNoBuyIn.Checked;
            Global.GetInstance().IsRealTimeGenerateFile = cbIsRealTimeGenerateFile.Checked;
            Global.GetInstance().IsCompatibilityGood = cbIsCompatibilityGood.Checked;
            Global.GetInstance().RcpForSaleEdit = ckRcpForSaleEdit.Checked;

            // These sale flags are written to GlobalSale, mirroring the load order in
            // GetFrmFromModel. They are persisted by the second UpdateList call.
            GlobalSale.GetInstance().IsSltBatchNoSale = cbIsSltBatchNoSale.Checked;
            GlobalSale.GetInstance().UserIsDoctor = chkUserIsDoctor.Checked;
            GlobalSale.GetInstance().IsEnablePrompt = cbIsEnablePrompt.Checked;
            GlobalSale.GetInstance().RegAutoGoodName = cbRegAutoGoodName.Checked;
            GlobalSale.GetInstance().RegBefore = cbRegBefore.Checked;
            GlobalSale.GetInstance().IsSpecialValidation = cbSpecialValidation.Checked;
            GlobalSale.GetInstance().IsContent = cbIsContent.Checked;
            GlobalSale.GetInstance().IsRegMessage = cbIsRegMessage.Checked;
            GlobalSale.GetInstance().CanSaleRcpDrg = cbCanSaleRcpDrg.Checked;
            GlobalSale.GetInstance().CanRegSaleRcpDrg = cbCanRegSaleRcpDrg.Checked;
            GlobalSale.GetInstance().CloseUsefulDate = cbCloseUsefulDate.Checked;
            // Both LmtPurcQty and DaySpcLmtQty receive the same entered value. Index 0 updates all
            // rows with SpecialDrgType > -1. Any other index updates only rows whose
            // SpecialDrgType equals the selected item's value.
            if (cbBatchEditQry.Checked)
            {
                if (cbSpecialDrug.SelectedIndex == 0)
                {
                    lst.Add(string.Format(@"UPDATE JXC_GOOD_BASEINFO SET LmtPurcQty={0},DaySpcLmtQty={0} where SpecialDrgType > -1 ", this.txtBatchEditQry.Value));
                }
                else
                {
                    lst.Add(string.Format(@"UPDATE JXC_GOOD_BASEINFO SET LmtPurcQty={0},DaySpcLmtQty={0} where SpecialDrgType = {1} ", this.txtBatchEditQry.Value, cbSpecialDrug.SelectedValueEX_Int));
                }
            }
            // RemoteUrl and CCSystemUrl are stored untrimmed. AuditTime and CCSystemStock are
            // parsed from text with the same exception behaviour as the first four parses.
            Global.GetInstance().RemoteUrl = this.txtUrl.Text;
            Global.GetInstance().IsRoemte = this.cbIsRemote.Checked;
            Global.GetInstance().IsGaopaiyi = this.cbIsGaopaiyi.Checked;
            Global.GetInstance().IsQRCode = this.cbIsQRCode.Checked;
            Global.GetInstance().IsSaleByRemote = this.cbIsSaleByRemote.Checked;
            Global.GetInstance().AuditTime = Convert.ToInt32(this.txtAuditTime.Text.Trim());
            Global.GetInstance().IsCCSystem = cbIsCCSystem.Checked;
            Global.GetInstance().CCSystemUrl = this.txtCCSystemUrl.Text;
            Global.GetInstance().CCSystemStock = Convert.ToInt32(this.txtCCSystemStock.Text.Trim());
            // Both setting groups are saved. The method returns true only when both saved.
            bool blnParam = Global.GetInstance().UpdateList();
            bool blnSaleParam = GlobalSale.GetInstance().UpdateList();

            // The goods updates run only if both setting groups saved. With an empty list nothing is
            // executed.
            if (blnParam && blnSaleParam && lst.Count > 0)
            {
                // The queued statements are handed over together in the order they were added:
                // stock limits, then commission, then purchase limits.
                DBHelper.ExecuteNonQueryTran(lst);
            }
            // The result reflects only the two settings saves. It does not depend on whether any
            // goods statements were queued.
            return blnParam && blnSaleParam;
        }

        //验证固定电话
        public bool ValiPhone()
        {
            // Both fields are checked only in monthly batch mode with type value 1. Every other
            // combination returns true without looking at txtArea or txtPhone.
            if (this.cbMonBatch.Checked && cmbMonBatchType.SelectedValueEX_Int == 1)
            {
                // The trimmed area code must be 3 or 4 characters long. Otherwise the error is
                // shown on txtArea, focus moves there and the method returns false before the
                // phone is checked.
                if (this.txtArea.Text.Trim().Length > 4 || this.txtArea.Text.Trim().Length < 3)
                {
                    CommonUtil.SetError(error, this.txtArea, "座机区号不正确！");
                    CommonUtil.SetControlFocus(this.txtArea);
                    return false;
                }
                // The area code is always joined with a dash, so the regex's optional prefix must
                // match it. For example, "0755" plus "12345678" gives "0755-12345678", which
                // passes. An empty number gives "0755-", which fails. An area such as "07a5"
                // passes the length check but fails here, and that error is shown on txtPhone.
                string phone = this.txtArea.Text.Trim() + "-" + this.txtPhone.Text.Trim();
                if (!System.Text.RegularExpressions.Regex.IsMatch(phone, @"^(\d{3,4}-)?\d{6,8}$"))
                {
                    CommonUtil.SetError(error, this.txtPhone, "座机电话号码不正确!");
                    CommonUtil.SetControlFocus(this.txtPhone);
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
