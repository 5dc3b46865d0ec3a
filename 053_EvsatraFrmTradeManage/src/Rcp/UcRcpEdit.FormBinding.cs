/*
 * Moves a prescription receipt between its entity objects and the edit control's fields, and
 * checks the header before use. LoadEdit sets up buttons from the permissions for code 0204 and
 * applies global settings. It then picks a layout by Flag (0 for a new receipt, 1 and 3 otherwise)
 * and binds mainModel through BindMainModelToForm. GetMainModelFromFrm writes control values back
 * into mainModel itself, GetListModelFromFrm builds a new line entity from the goods detail
 * fields, and BindListModelToForm fills those fields from one line. ValidateMain checks required
 * header fields and, when codes are in use, the client's card number through CheckIDCard15 and
 * CheckIDCard18. The permissions, mainModel, baseInfoModel and error fields are shared, and
 * mainModel must be set before a line is read back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Frm.StatisticQuery;
using System.Drawing;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.TradeManage.Rcp
{
    public partial class UcRcpEdit : UserControl
    {
        #region 加载单据
        /// <summary>
        /// 加载单据
        /// </summary>
        public void LoadEdit()
        {
            // Every step runs inside one try block, so an exception anywhere, for example
            // this.Parent being null when Flag is 1 or 3, stops the remaining setup and is only
            // logged by the catch below.
            try
            {
                this.Size = new Size(790, 468);
                // Permission strings for code "0204" are fetched once and kept in the permissions
                // field, which the Flag branches below test again to show the add and audit
                // buttons.
                permissions = commonhandle.GetPermissionsByCode("0204");
                // Each granted right only enables its buttons; a missing right leaves those
                // buttons as they were.
                if (commonhandle.IsPermissionMatch(permissions, "新增"))
                {
                    this.btnAddMain.Enabled = true;
                    btnSaveBuyMain.Enabled = true;
                    this.btnSaveGood.Enabled = true;
                }
                if (commonhandle.IsPermissionMatch(permissions, "修改"))
                {
                    this.btnEdit.Enabled = true;
                    btnSaveBuyMain.Enabled = true;
                    this.btnSaveGood.Enabled = true;
                }
                if (commonhandle.IsPermissionMatch(permissions, "删除"))
                {
                    this.btnDel.Enabled = true;
                }
                if (commonhandle.IsPermissionMatch(permissions, "审核"))
                {
                    this.btnAudit.Enabled = true;
                }
                error.Clear();
                // Price and line total take the global price decimal places, so a setting of 2
                // lets the spinners hold values such as 12.35.
                this.txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                this.txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                this.dateMakeRcpTime.Enabled = Global.GetInstance().IsAllowEditTime;
                this.lbSignID.Visible = Global.GetInstance().IsUseMonCode;
                this.lbSignIDNum.Visible = Global.GetInstance().IsUseMonCode;
                BindCmBox();
                StyleSet.SetDataGridView(dgvRcpList);
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvRcpList, "UcRcpList_" + dgvRcpList.Name, StyleSet.dgvWidth_Emb);
                Evsatra.Base.Utility.CommonUtil.SetControlFocus(this.txtClient);
                btnAddMain.Visible = false;
                // These controls start disabled on every load; the Flag branches below change
                // visibility, the detail group and the code box, not these Enabled flags.
                btnAudit.Enabled = false;
                btnIsSale.Enabled = false;
                btnSureTimes.Enabled = false;
                txtTimes.Enabled = false;
                btnEditSaleAmount.Enabled = false;
                // The detail group starts read-only and becomes editable only for Flag 1 and Flag
                // 3.
                CommonUtil.SetContainerReadEable(this.gbDetail, false);
                // Flag 0 prepares a new receipt: a fresh mainModel gets a number from GetNo, and
                // because BindMainModelToForm substitutes mainModel for its argument whenever
                // mainModel is set, the form shows that new number rather than the empty model
                // passed in.
                if (Flag == 0)
                {
                    if (commonhandle.IsPermissionMatch(permissions, "新增"))
                    {
                        btnAddMain.Visible = true;
                    }
                    mainModel = new JXC_Trd_RcpMain();
                    mainModel.RcpNo = GetNo();
                    BindMainModelToForm(new JXC_Trd_RcpMain());
                    this.txtMonCode.ReadOnly = true;
                }
                else if (Flag == 1)
                {
                    // Audit is hidden first and shown again only when the control sits in a parent
                    // named tpEdit and the user has the audit right; the same parent test gates
                    // the add button.
                    btnAudit.Visible = false;
                    if (this.Parent.Name == "tpEdit")
                    {
                        if (commonhandle.IsPermissionMatch(permissions, "新增"))
                        {
                            btnAddMain.Visible = true;
                        }
                        if (commonhandle.IsPermissionMatch(permissions, "审核"))
                        {
                            btnAudit.Visible = true;
                        }
                    }
                    CommonUtil.SetContainerReadEable(this.gbDetail, true);
                    // The code box is writable exactly when code use is switched on globally.
                    this.txtMonCode.ReadOnly = Global.GetInstance().IsUseMonCode ? false : true;
                }
                else if (Flag == 3)
                {
                    // Flag 3 works like Flag 1 but also re-enables the client box and moves focus
                    // to it; the audit button's visibility is left unchanged.
                    CommonUtil.SetContainerReadEable(this.gbDetail, true);
                    this.txtMonCode.ReadOnly = Global.GetInstance().IsUseMonCode ? false : true;
                    this.txtClient.Enabled = true;
                    if (this.Parent.Name == "tpEdit")
                    {
                        if (commonhandle.IsPermissionMatch(permissions, "新增"))
                        {
                            btnAddMain.Visible = true;
                        }
                    }
                    Evsatra.Base.Utility.CommonUtil.SetControlFocus(this.txtClient);
                }
                // When member selection is off, any member already shown is cleared and locked, so
                // GetMainModelFromFrm later stores a null MemberID.
                if (!Global.GetInstance().CanRcpSltMember)
                {
                    this.txtMember.Text = "";
                    this.txtMember.Tag = null;
                    this.txtMember.ReadOnly = true;
                    this.btnSelectMember.Enabled = false;
                }
                // When salesman selection is off, the seller combo is reset to value 0 and
                // disabled.
                if (!Global.GetInstance().CanRcpSltSalesman)
                {
                    this.cbSeller.SelectedValueEX_Int = 0;
                    this.cbSeller.Enabled = false;
                }
                btnIsSale.Text = "计入销售";
                // Only a model with a receipt number is bound here; Times and the sale toggle
                // caption follow it, and the caption is reset just above so a model without a
                // number keeps the default text.
                if (mainModel != null && !string.IsNullOrEmpty(mainModel.RcpNo))
                {
                    txtTimes.Value = mainModel.Times;
                    if (mainModel.IsSale)
                    {
                        btnIsSale.Text = "取消计入销售";
                    }
                    else
                    {
                        btnIsSale.Text = "计入销售";
                    }
                    BindMainModelToForm(mainModel);
                    // For a new receipt in external mode the outer radio is checked and hospital
                    // and doctor are prefilled from global values, overwriting what
                    // BindMainModelToForm just wrote.
                    if (Global.GetInstance().IsExternal && Flag == 0)
                    {
                        rtnOuterRcp.Checked = true;
                        txtHospital.Text = Global.GetInstance().Hospital;
                        txtDoct.Text = Global.GetInstance().Doct;
                    }
                }
                this.BindGoodList();

                // mainModel must be non-null here when codes are used, since its RcpNo is handed
                // to ucMonCode1 before BindMonCode runs.
                if (Global.GetInstance().IsUseMonCode)
                {
                    this.ucMonCode1.Visible = true;
                    ucMonCode1.strTrdNo = mainModel.RcpNo;
                    ucMonCode1.BindMonCode();
                }
                //使用下拉框
                if (Global.GetInstance().IsUseDropBox)
                {
                    // Exactly one control of each seller and deploy pair is shown;
                    // BindMainModelToForm and GetMainModelFromFrm test the same flag, so they use
                    // whichever pair is visible here.
                    this.cbSeller.Visible = true;
                    this.cbExDeploy.Visible = true;
                    txtExDeploy.Visible = false;
                    txtSeller.Visible = false;
                }
                else
                {
                    this.cbSeller.Visible = false;
                    this.cbExDeploy.Visible = false;
                    txtExDeploy.Visible = true;
                    txtSeller.Visible = true;
                }
                ResetFrm();
            }
            catch (Exception ex)
            {
                // Failures are logged with the initialization message; controls configured before
                // the exception keep their new state.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单初始化失败!", ex, true);
            }
        }
        #endregion 
        #region 绑定单据

        /// <summary>
        /// 绑定单据
        /// </summary>
        /// <param name="model"></param>
        public void BindMainModelToForm(JXC_Trd_RcpMain model)
        {
            // When mainModel is set it replaces the argument, so the parameter matters only while
            // mainModel is null.
            if (mainModel != null)
            {
                model = mainModel;
            }
            // With IsDefaultPer the seller list is rebuilt from just two IDs, the current user and
            // the model's seller, so the SellerID selected further down can be found in the list.
            if (Global.GetInstance().IsDefaultPer)
            {
                Evsatra.Common.SysCommon.ComboBoxItemService salerService = new Evsatra.Common.SysCommon.ComboBoxItemService();
                string strCon = string.Format(" ID = '{0}' or ID = '{1}' ", Global.GetInstance().UserInfo.ID, model.SellerID);
                List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> sellers = salerService.GetSalerUserList(0, strCon);
                cbSeller.DataSource = sellers;
                cbSeller.DisplayMember = "Text";
                cbSeller.ValueMember = "Value";
            }
            txtRcpNo.Text =model.RcpNo;
            DateTime oldDate = model.MakeRcpTime;
            // Dates not after the picker's MinDate, such as a default DateTime in year 1, are
            // skipped because DateTimePicker rejects values below MinDate with an exception; the
            // picker then keeps its previous value.
            if (model.MakeRcpTime > dateMakeRcpTime.MinDate)
            {
                dateMakeRcpTime.Value = model.MakeRcpTime;
            }
            txtNotepaperNo.Text = model.NotepaperNo;         
            // Inner receipts fill the department and doctor combos; outer receipts fill the
            // free-text hospital and doctor boxes, and the other pair is left untouched.
            if (model.IsInnerRcp)
            {
                rtnInnerRcp.Checked = true;
                cbDept.SelectedValueEX_Int = model.DeptID;
                cbDoct.SelectedValueEX_Int = model.DoctID;
            }
            else
            {
                rtnOuterRcp.Checked = true;
                txtHospital.Text = model.Hospital;
                txtDoct.Text = model.DoctName;
            }
            txtClient.Text = model.Client;
            txtTotalAmt.Text = model.TotalAmt.ToString();
            // The label text doubles as state: GetListModelFromFrm sets a line's ChkState by
            // comparing this text with the audited string.
            if (model.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
            else
            {
                lbChkState.Visible = false;
                lbChkState.Text = "未审核";
            }
            txtRemark.Text = model.Remark;
            if (Evsatra.Common.SysCommon.Global.GetInstance().IsUseDropBox)
            {
                cbSeller.SelectedValueEX_Int = model.SellerID;
                cbExDeploy.SelectedValueEX_Int = model.DeployID;
            }
            else
            {
                txtSeller.Text = model.SellerName;
                txtExDeploy.Text = model.DeployName;
            }
            // With codes on, a missing IDType (null or 0) takes the global default type and number
            // instead of the model's values.
            if (Global.GetInstance().IsUseMonCode && (model.IDType == null || model.IDType == 0))
            {
                cbIDType.SelectedValueEX_Int = Global.GetInstance().IDTypec;
                txtClientCard.Text = Global.GetInstance().IDNumc;
            }
            else
            {
                cbIDType.SelectedValueEX_Int = model.IDType;
                txtClientCard.Text = model.ClientCard;
            }
            // Member selection is locked for a receipt that is both counted as sale and audited.
            if (model.IsSale && model.ChkState)
            {
                btnSelectMember.Enabled = false;
            }
            // MemberID is kept in the Tag so GetMainModelFromFrm can read it back; a null ID
            // leaves the Tag null and yields a null MemberID there.
            txtMember.Tag = model.MemberID;
            txtMember.Text = model.MemberName;
        }

        /// <summary>
        /// 根据界面值生成model
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_RcpMain GetMainModelFromFrm()
        {
            // When mainModel exists, form values are written into that same object and it is
            // returned, so mainModel changes even if the caller never saves.
            JXC_Trd_RcpMain model = new JXC_Trd_RcpMain();
            if (mainModel != null)
            {
                model = mainModel;
            }
            model.RcpNo = txtRcpNo.Text.Trim();
            DateTime oldDt = model.MakeRcpTime;
            if (dateMakeRcpTime.Value > DateTime.MinValue)
            {
                model.MakeRcpTime = dateMakeRcpTime.Value;
            }
            model.NotepaperNo = txtNotepaperNo.Text.Trim();
            // Both branches write department fields; the inner branch also takes DoctID, while the
            // outer one keeps the existing DoctID and takes the doctor name from the text box.
            model.IsInnerRcp = rtnInnerRcp.Checked;
            if (model.IsInnerRcp)
            {
                model.DeptID = cbDept.SelectedValueEX_Int;
                model.DeptName = cbDept.Text;
                model.DoctID = cbDoct.SelectedValueEX_Int;
                model.DoctName = cbDoct.Text;
            }
            else
            {
                model.DeptID = cbDept.SelectedValueEX_Int;
                model.DeptName = cbDept.Text;
                model.Hospital = txtHospital.Text;
                model.DoctName = txtDoct.Text;
            }
            model.Client = txtClient.Text;
            // Hospital is overwritten here with the trimmed text in both branches, so an inner
            // receipt also stores whatever the hospital box holds.
            model.Hospital = txtHospital.Text.Trim();
            // Convert.ToDecimal throws FormatException when the total box is empty or not a
            // number, so the total must already hold a valid amount.
            model.TotalAmt = Convert.ToDecimal(txtTotalAmt.Text.Trim());
            model.Integral = GetIntegralSum();
            model.Remark = txtRemark.Text.Trim();
            model.IDType = cbIDType.SelectedValueEX_Int;
            model.ClientCard = txtClientCard.Text.Trim();
            // An empty or null Tag means no member; otherwise the Tag must convert to Int32, so a
            // Tag of 15 stored by BindMainModelToForm gives MemberID 15.
            if (txtMember.Tag == null || string.IsNullOrEmpty(txtMember.Tag.ToString()))
            {
                model.MemberID = null;
                model.MemberName = "";
            }
            else
            {
                model.MemberID = Convert.ToInt32(txtMember.Tag);
                model.MemberName = txtMember.Text.Trim();
            }
            // Maker and auditor are both the logged-in user, and one GetNow result stamps the
            // make, first check and adjust-submit times, so all three are equal.
            model.MakerID = Global.GetInstance().UserInfo.ID;
            model.MakerName = Global.GetInstance().UserInfo.LoginName;
            DateTime datetime = this.commonService.GetNow();
            model.MakeTime = datetime;
            model.AuditorID = Global.GetInstance().UserInfo.ID;
            model.AuditorName = Global.GetInstance().UserInfo.LoginName;
            model.FirstChkTime = datetime;
            model.AdjSubmitTime = datetime;
            if (Evsatra.Common.SysCommon.Global.GetInstance().IsUseDropBox)
            {
                model.DeployID = cbExDeploy.SelectedValueEX_Int;
                model.DeployName = cbExDeploy.Text;
                model.SellerID = cbSeller.SelectedValueEX_Int;
                model.SellerName = cbSeller.Text;
            }
            else
            {
                // In text mode only the names come from the boxes; both IDs come from
                // rcpService.GetUserModel called with empty arguments.
                model.DeployID = rcpService.GetUserModel("", "").ID;
                model.DeployName = txtExDeploy.Text;
                model.SellerID = rcpService.GetUserModel("", "").ID;
                model.SellerName = txtSeller.Text;
            }
            return model;
        }

        /// <summary>
        /// 根据模型生成界面
        /// </summary>
        /// <param name="model"></param>
        public void BindListModelToForm(JXC_Trd_RcpList model)
        {   
            // The line ID is parked in the good code box's Tag, which GetListModelFromFrm reads
            // back as the line's ID.
            goodSelectControl1.txtGoodCode.Tag = model.ID;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            lbGoodStdCode.Text =model.GoodStdCode;   
            txtStyle.Text =model.Style;
            txtDoesType.Text = model.DoesType;
            lbGoodType.Text = model.GoodType.ToString();
            txtDrugName.Text =model.DrugName;
            txtGoodName.Text = model.GoodName;    
            txtFactory.Text = model.Factory;  
            cbUnit.Text =model.Unit; 
            cbBatchNo.Text = model.BatchNo; 
            // A missing date leaves its picker on whatever value it held before this call.
            if (model.MftDate.HasValue)
            {
                dateMftDate.Value = model.MftDate.Value;
            }
            if (model.UsefulDate.HasValue)
            {
                dateUseMonth.Value = model.UsefulDate.Value;
            }
            txtQuantity.Value = model.Quantity;
            cbIsRetailUnit.Checked = model.IsRetailUnit;
            txtPrice.Value = model.Price;
            txtTotalAmt_list.Value = model.TotalAmt;
            txtRcpQty.Value = model.RcpQty;
            lbPackLevel.Text = model.PackLevel.ToString(); 
            lbPackRate.Text =model.PackRate.ToString();
            lbGbCode.Text = model.GbCode;
            lbMinUnit.Text = model.MinUnit;
            lbMinUnitCount.Text = model.MinUnitCount.ToString();
            lbConvertRate.Text = model.ConvertRate.ToString();
            // Forcing the grade rate label to 0 makes the Integral computed by GetListModelFromFrm
            // zero for this line.
            lbGradeRate.Text = "0";
            lbRetailRate.Text = model.RetailRate.ToString();
        }
        /// <summary>
        /// 根据界面值生成list
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_RcpList GetListModelFromFrm()
        {
            JXC_Trd_RcpList model = new JXC_Trd_RcpList();
            //ID
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                // Only a non-blank Tag sets ID; otherwise ID keeps the value a new JXC_Trd_RcpList
                // gives it.
                model.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            }
            model.RcpNo = txtRcpNo.Text.Trim();
            model.Client = txtClient.Text.Trim();
            model.RcpNo= txtRcpNo.Text.Trim();
            model.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
            model.GoodStdCode = lbGoodStdCode.Text.Trim();
            model.Style = txtStyle.Text.Trim();
            // The good type label must hold an integer; Convert.ToInt32 throws FormatException on
            // empty text.
            model.GoodType = Convert.ToInt32(lbGoodType.Text);
            model.DrugName = txtDrugName.Text.Trim();
            model.GoodName = txtGoodName.Text.Trim();
            model.Factory = txtFactory.Text.Trim();
            if (cbBatchNo.Text != null)
            {
                model.BatchNo = cbBatchNo.Text.Trim();
            }

            // Dates are read only when baseInfoModel is set; otherwise MftDate and UsefulDate keep
            // their defaults.
            if (baseInfoModel != null)
            {
                // For goods of type 5 a date is read only when its picker's check box is ticked;
                // for every other type both dates are always read. The baseInfoModel accuracy
                // settings are passed with true for the manufacture date and false for the useful
                // date.
                if (lbGoodType.Text != "5")
                {
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                }
                else
                {
                    if (dateMftDate.Checked)
                    {
                        model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                        model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    }
                    if (dateUseMonth.Checked)
                    {
                        model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                        model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    }
                }
            }
            model.Quantity = Convert.ToInt32(txtQuantity.Value);
            model.Unit = cbUnit.Text;
            model.IsRetailUnit = cbIsRetailUnit.Checked;
            model.Price = txtPrice.Value;
            model.TotalAmt = txtTotalAmt_list.Value;
            // Integral is the grade rate times the line total: a rate of 0 and a total of 50.00
            // give 0, and a rate label of 0.1 would give 5.00.
            model.Integral = Convert.ToDecimal(lbGradeRate.Text) * model.TotalAmt;
            model.RcpQty = Convert.ToInt32(txtRcpQty.Value);
            // MonCode is only ever set to true here; with an empty code box it keeps its default.
            if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
            {
                model.MonCode = true;
            }
            // Pack level, pack rate, minimum unit count and convert rate are parsed only when
            // their labels are non-empty; RetailRate below is parsed unconditionally, so its label
            // must hold an integer.
            if (!string.IsNullOrEmpty(this.lbPackLevel.Text))
            {
                model.PackLevel = Convert.ToInt32(lbPackLevel.Text.Trim());
            }
            if (!string.IsNullOrEmpty(this.lbPackRate.Text))
            {
                model.PackRate = Convert.ToInt32(this.lbPackRate.Text.Trim());
            }
            // Audit state is recovered from the label text written by BindMainModelToForm rather
            // than from mainModel.
            if (lbChkState.Text.Equals("已审核"))
            {
                model.ChkState = true;
            }
            // mainModel must be non-null here, because its check and submit times are copied onto
            // the line.
            model.FirstChkTime = mainModel.FirstChkTime;
            model.AdjSubmitTime = mainModel.AdjSubmitTime;
            model.MakeRcpTime = dateMakeRcpTime.Value;
            model.GbCode = lbGbCode.Text;
            model.MinUnit = lbMinUnit.Text;
            if (!string.IsNullOrEmpty(lbMinUnitCount.Text))
            {
                model.MinUnitCount = Convert.ToInt32(lbMinUnitCount.Text);
            }
            if (!string.IsNullOrEmpty(lbConvertRate.Text))
            {
                model.ConvertRate = Convert.ToInt32(lbConvertRate.Text);
            }
            model.RetailRate = Convert.ToInt32(lbRetailRate.Text);
            model.DoesType = txtDoesType.Text;
            return model;
        }
        #endregion
        #region 单据修改状态判断
        /// <summary>
        /// 单据修改状态判断
        /// </summary>
        /// <returns></returns>
        public bool IsRowChange()
        {
            // The result is only the user's answer to the discard prompt, true to continue; the
            // form is not inspected for unsaved edits.
            return CommonUtil.ShowQuestion("将放弃未保存操作，是否继续？");
        }
        #endregion
        #region 身份证验证

        /// <summary>
        /// 18位身份证验证
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool CheckIDCard18(string Id,out string errMsg)
        {
            long n = 0;
            errMsg = "";
            // Three number checks: the first 17 characters must parse as a long of at least 10^16,
            // so they are 17 digits with a nonzero first digit, and the whole string must parse
            // once x or X becomes 0, so only the last character may be a letter. Id.Remove(17)
            // needs more than 17 characters, which ValidateMain ensures by checking for length 18
            // first.
            if (long.TryParse(Id.Remove(17), out n) == false || n < Math.Pow(10, 16) || long.TryParse(Id.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                errMsg = "数字验证错误";
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // The first two characters must appear in the x-separated list; since the numeric
            // check leaves only digits there, a match can only be a whole entry, so 11 passes and
            // 10 fails.
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;//省份验证
            }
            // Characters 7 to 14 are reshaped into a dashed date, and inserting at 6 before 4
            // keeps the second index valid: 19900115 becomes 199001-15 and then 1990-01-15.
            string birth = Id.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;//生日验证
            }
            // Each of the first 17 digits is multiplied by its weight and summed; the sum modulo
            // 11 is a number from 0 to 10 that picks the expected check character, so a remainder
            // of 2 requires the last character to be x, and ToLower lets X pass as well.
            string[] arrVarifyCode = "1,0,x,9,8,7,6,5,4,3,2".Split(',');
            string[] Wi = "7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2".Split(',');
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
                return false;//校验码验证
            }
            return true;//符合GB11643-1999标准
        }

        /// <summary>
        /// 15位身份证验证
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool CheckIDCard15(string Id, out string errMsg)
        {
            errMsg = "";
            long n = 0;
            // The whole 15-character string must parse as a long of at least 10^14, that is 15
            // digits with a nonzero first digit; no letter is allowed.
            if (long.TryParse(Id, out n) == false || n < Math.Pow(10, 14))
            {
                errMsg = "数字验证错误";
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // The same two-digit list check as in CheckIDCard18.
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;//省份验证
            }
            // The six birth characters become a dashed date by inserting at 4 and then 2, so
            // 900115 becomes 9001-15 and then 90-01-15; this form has no check character to
            // verify.
            string birth = Id.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;//生日验证
            }
            return true;//符合15位身份证标准
        }
        #endregion
        #region 验证
        /// <summary>
        /// 表单验证
        /// </summary>
        /// <returns></returns>
        public bool ValidateMain()
        {
            // Checks run in order and stop at the first failure, which sets a message on the error
            // provider, focuses the control and returns false; clearing first removes marks left
            // by an earlier run.
            error.Clear();
            // Department and doctor are required only for inner receipts.
            if (rtnInnerRcp.Checked)
            {
                if (string.IsNullOrEmpty(cbDept.Text.Trim()))
                {
                    CommonUtil.SetError(error, cbDept, "请选择科室！");
                    CommonUtil.SetControlFocus(cbDept);
                    return false;
                }
                if (string.IsNullOrEmpty(cbDoct.Text.Trim()))
                {
                    CommonUtil.SetError(error, cbDoct, "请选择医生！");
                    CommonUtil.SetControlFocus(cbDoct);
                    return false;
                }

            }
            if (string.IsNullOrEmpty(txtClient.Text.Trim()))
            {
                CommonUtil.SetError(error, txtClient, "请选择客户！");
                CommonUtil.SetControlFocus(txtClient);
                return false;
            }
            // Card checks apply only when codes are used globally.
            if (Global.GetInstance().IsUseMonCode)
            {
                // The first combo entry counts as no type chosen.
                if (cbIDType.SelectedIndex == 0)
                {
                    CommonUtil.SetError(error, cbIDType, "请选择证件类型！");
                    CommonUtil.SetControlFocus(cbIDType);
                    return false;
                }
                // A number is required for every type except value 9.
                if (string.IsNullOrEmpty(txtClientCard.Text.Trim()) && cbIDType.SelectedValueEX_Int != 9)
                {
                    CommonUtil.SetError(error, txtClientCard, "请录入证件号码！");
                    CommonUtil.SetControlFocus(txtClientCard);
                    return false;
                }
                // Type 1 is checked as an identity card: length 15 goes to CheckIDCard15, length
                // 18 to CheckIDCard18, and any other length fails; the length test comes first
                // because CheckIDCard18 needs exactly 18 characters to take its check character.
                if (cbIDType.SelectedValueEX_Int == 1)
                {
                    string errMsg = "";
                    if (txtClientCard.Text.Trim().Length == 15)
                    {
                        if (!CheckIDCard15(txtClientCard.Text.Trim(), out errMsg))
                        {
                            CommonUtil.SetError(error, txtClientCard, errMsg);
                            CommonUtil.SetControlFocus(txtClientCard);
                            return false;
                        }
                    }
                    else
                    {
                        if (txtClientCard.Text.Trim().Length != 18)
                        {
                            CommonUtil.SetError(error, txtClientCard, "身份证为15位或者18位！");
                            CommonUtil.SetControlFocus(txtClientCard);
                            return false;
                        }
                        if (!CheckIDCard18(txtClientCard.Text.Trim(), out errMsg))
                        {
                            CommonUtil.SetError(error, txtClientCard, errMsg);
                            CommonUtil.SetControlFocus(txtClientCard);
                            return false;
                        }
                    }

                }
                else if (cbIDType.SelectedValueEX_Int == 4)
                {
                    // Type 4 needs exactly 12 characters, counted on the untrimmed text, so
                    // leading or trailing spaces make the check fail.
                    if (txtClientCard.Text.Length != 12)
                    {
                        CommonUtil.SetError(error, txtClientCard, "医保卡为12位！");
                        CommonUtil.SetControlFocus(txtClientCard);
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
