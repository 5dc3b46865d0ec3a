/*
 * Saves and edits a single good on the goods detail form. BindFrmToModel validates the inputs and
 * copies them into EntityGoodInfo, then adds a new good (generating its code and adding a
 * first-approval record) or updates the existing one; it then refreshes the parent list window and
 * may close the form. The event handlers keep dependent fields in step while the user edits: the
 * split price follows the single price divided by the split rate, unit labels follow the unit
 * combos, the quick code is derived from the name, and the big, middle and sub category combos
 * cascade. BindCmB loads the combo lists, appending a good's stored dosage form or unit when the
 * lookup list lacks it so older data still displays. The handlers share form-level fields such as
 * strName, strUnit, CommMethod and strCommValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class frmGoodDetail : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        #region 内部方法
        /// <summary>
        /// 将界面控件值绑定到实体中
        /// </summary>
        /// <returns></returns>
        private bool BindFrmToModel()
        {
            // Any exception raised while binding or saving is logged through ErrorHandler and
            // reported to the caller as a failed save (false).
            try
            {
                string strErrMsg = string.Empty;
                Control errControl = new Control();
                TabPage tabPage = new TabPage();
                // ValidFields reports the failure through its three out values; when it returns
                // false nothing is bound to the entity or sent to the database.
                if (!ValidFields(out strErrMsg, out errControl, out tabPage))
                {
                    // If the failing control's tab is known, that tab is selected and the error
                    // icon is placed beside the control; otherwise the message is shown in a
                    // dialog.
                    if (tabPage != null)
                    {
                        tcGoodDetail.SelectedTab = tabPage;
                        tabPage.Show();
                        errorPvb.SetError(errControl, strErrMsg);
                    }
                    else
                    { CommonUtil.ShowError(strErrMsg); }
                    return false;
                }
                // The question (initial stock not yet in effect, apply it?) appears only when the
                // good is not audited, the initial-stock grid has rows and the main model's
                // ChkState is false. Answering yes runs the audit handler first, and the save goes
                // on whatever the answer.
                if (!isAudit && dgvChkList.RowCount > 0 && !mainModel.ChkState)
                {
                    if (CommonUtil.ShowQuestion("商品初始化库存没有生效，是否生效？"))
                    {
                        btnAudit_Click(null, null);
                    }
                }
                // BindEntity fills EntityGoodInfo from the controls; the edit time and the editing
                // user's ID and name are stamped after it, using the global logged-in user.
                BindEntity();
                Busi.Entity.JXC_S_User user = Common.SysCommon.Global.GetInstance().UserInfo;
                EntityGoodInfo.EditTime = Base.DBUtility.CommonService.GetInstance().GetNow();
                EntityGoodInfo.EditUserID = user.ID;
                EntityGoodInfo.EditUserName = user.UserName;
                // A State of 0 can be switched to 1 (in use) if the user agrees; if they decline,
                // 0 is saved as it is.
                if (EntityGoodInfo.State == 0)
                {
                    if (CommonUtil.ShowQuestion("商品使用状态不是使用中，是否更改为使用中？"))
                        EntityGoodInfo.State = 1;
                }
                // OperType 0 takes the add path; any other value takes the update path.
                if (OperType == 0)
                {
                    // GetMaxGoodCode yields the next code for the current GoodType. The results
                    // "-1" (generation error) and "-2" (code digits exhausted) abort the save
                    // before anything is written.
                    EntityGoodInfo.GoodCode = BLLBaseInfo.GetMaxGoodCode(GoodType);
                    if (EntityGoodInfo.GoodCode == "-1")
                    {
                        CommonUtil.ShowError("商品编码生成错误！");
                        return false;
                    }
                    if (EntityGoodInfo.GoodCode == "-2")
                    {
                        CommonUtil.ShowWarning("商品编码位数已满，将不能添加！");
                        return false;
                    }
                    // The first-approval record receives the newly generated code and the good's
                    // names, so both records agree.
                    EntityFstApvT.GoodCode = EntityGoodInfo.GoodCode;
                    EntityFstApvT.GoodName = EntityGoodInfo.GoodName;
                    EntityFstApvT.ProductName = EntityGoodInfo.ProductName;
                    EntityFstApvT.CreateTime = Base.DBUtility.CommonService.GetInstance().GetNow();
                    EntityFstApvT.EditTime = Base.DBUtility.CommonService.GetInstance().GetNow();
                    EntityFstApvT.EditUserID = Common.SysCommon.Global.GetInstance().UserInfo.ID;
                    EntityFstApvT.EditUserName = Common.SysCommon.Global.GetInstance().UserInfo.UserName;

                    // The good is marked NEW and tagged with DataAddType before it is inserted.
                    EntityGoodInfo.MaintanceFlag = (int)Common.Query.EntEnum.GoodEditType.NEW;
                    EntityGoodInfo.AddType = DataAddType;
                    EntityGoodInfo.CreateTime = Base.DBUtility.CommonService.GetInstance().GetNow();
                    // The first-approval record is added only after the good itself has been
                    // added; the result of AddFstApv is not checked.
                    if (!BLLBaseInfo.Add(EntityGoodInfo))
                    {
                        CommonUtil.ShowInformation("商品添加失败");
                        return false;
                    }
                    //首营
                    BLLBaseInfo.AddFstApv(EntityFstApvT);
                    CommonUtil.ShowInformation(string.Format("商品{0}添加成功", EntityGoodInfo.GoodCode));

                    // The else belongs to the inner if. With a parent window present, a good of
                    // the form's GoodType refreshes the parent grid through AddRefreshPrtDgv; any
                    // other type reloads the whole list.
                    if (fGInfo != null)
                    if (GoodType == EntityGoodInfo.GoodType)
                    {
                        fGInfo.AddRefreshPrtDgv();
                    }
                    else
                    {
                        fGInfo.RefreshList();
                    }
                    // When IsReload is true the form stays open so the user can carry on entering;
                    // otherwise it closes with DialogResult.OK.
                    if (!IsReload)
                    {
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    // If Tips() returns true the update is cancelled before anything is written.
                    if (Tips())
                    {
                        return false;
                    }
                    EntityGoodInfo.MaintanceFlag = (int)Common.Query.EntEnum.GoodEditType.EDIT;
                    // setPrice runs after the entity is marked EDIT and before Update sends it.
                    setPrice();
                    // Update receives the entity and the code currently in the text box. Only
                    // after a successful update is the entity's GoodCode replaced by that text, so
                    // the failure message shows the code the entity held before.
                    if (!BLLBaseInfo.Update(EntityGoodInfo, txtBGoodCode.Text))
                    {
                        CommonUtil.ShowInformation(string.Format("商品{0}更新失败", EntityGoodInfo.GoodCode));
                        return false;
                    }
                    EntityGoodInfo.GoodCode = txtBGoodCode.Text;
                    // An ID above 0 means a first-approval record already exists and is updated
                    // with the checkbox state and the current code; otherwise a new record is
                    // filled the same way the add path does and then inserted.
                    if (EntityFstApvT.ID > 0)
                    {
                        EntityFstApvT.ChkState = chkBFirstApvTable.Checked;
                        EntityFstApvT.GoodCode = txtBGoodCode.Text;
                        BLLBaseInfo.UpdateFstApv(EntityFstApvT);
                    }
                    else
                    {
                        EntityFstApvT.GoodCode = txtBGoodCode.Text;
                        EntityFstApvT.GoodName = EntityGoodInfo.GoodName;
                        EntityFstApvT.ProductName = EntityGoodInfo.ProductName;
                        EntityFstApvT.CreateTime = Base.DBUtility.CommonService.GetInstance().GetNow();
                        EntityFstApvT.EditTime = Base.DBUtility.CommonService.GetInstance().GetNow();
                        EntityFstApvT.EditUserID = Common.SysCommon.Global.GetInstance().UserInfo.ID;
                        EntityFstApvT.EditUserName = Common.SysCommon.Global.GetInstance().UserInfo.UserName;
                        BLLBaseInfo.AddFstApv(EntityFstApvT);
                    }
                    CommonUtil.ShowInformation(string.Format("商品{0}更新成功", EntityGoodInfo.GoodCode));
                    if (fGInfo != null)
                    {
                        if (GoodType == EntityGoodInfo.GoodType)
                        {
                            fGInfo.EditRefreshPrtDgv();
                        }
                        else
                        {
                            fGInfo.RefreshList();
                        }
                    }
                    // The form closes unless IsReload and IsCanContinue are both true.
                    if (!IsReload || (IsReload && !IsCanContinue))
                    {
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                // Both the add and update paths notify savedGood subscribers with the saved
                // entity. IsReload is then reset, so the next save closes the form unless the flag
                // is set again.
                savedGood?.Invoke(EntityGoodInfo);
                IsReload = false;
                // A nonzero UsedState locks rdBNP after the save.
                if (UsedState != 0)
                {
                    rdBNP.Enabled = false;
                }
                // The first-approval data is reloaded for the code now in the text box.
                BindFstApv(CommonUtil.InputText(txtBGoodCode.Text));
                return true;
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "实体绑定错误！", exc, true);
                return false;
            }
        }
        #region 事件

        /// <summary>
        /// 拆零选择事件
        /// </summary>
        private void chkBRetailSale_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // RetailSet switches the split-sale fields on or off. The read-only colours of the
                // tab control are then reapplied so that controls whose state just changed look
                // right.
                RetailSet(chkBRetailSale.Checked);
                //从新设置不可用控件颜色
                Common.SysCommon.StyleSet.SetRdOnlyColor(tcGoodDetail);
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "拆零设置失败！", exc, true);
            }
        }
        /// <summary>
        /// 提成比例方式设置
        /// </summary>
        /// <param name="commType"></param>
        /// <param name="commValue"></param>
        private void SetRdBtnGp(int commType, decimal commValue = -1)
        {
            try
            {
                // CommMethod stores the commission type: 0 none, 1 by rate, 2 fixed amount. A
                // negative commValue (the default is -1) means read the value from the controls
                // into strCommValue; a non-negative one is written into the controls instead. In
                // case 0 a non-negative commValue leaves strCommValue unchanged.
                CommMethod = commType;
                switch (commType)
                {
                    case 0:
                        rdBtnBNone.Checked = true;
                        nUDCommByRate.Value = 0;
                        nUDCommByRate.Enabled = false;
                        if (commValue < 0)
                            strCommValue = 0;
                        ntxtSolidAmt.Text = string.Empty;
                        ntxtSolidAmt.ReadOnly = true;
                        break;
                    case 1:
                        nUDCommByRate.Enabled = true;
                        rdBtnBRate.Checked = true;
                        if (commValue < 0)
                            strCommValue = nUDCommByRate.Value;
                        else
                            nUDCommByRate.Value = commValue > 1 ? commValue : commValue * 100;
                        ntxtSolidAmt.Text = string.Empty;
                        ntxtSolidAmt.ReadOnly = true;
                        break;
                    case 2:
                        nUDCommByRate.Value = 0;
                        nUDCommByRate.Enabled = false;
                        ntxtSolidAmt.ReadOnly = false;
                        rdBtnBAmt.Checked = true;
                        if (commValue < 0)
                            strCommValue = CommonHandle.ValidPrc(ntxtSolidAmt.Text);
                        else
                            ntxtSolidAmt.Text = CommonHandle.ValidStrPrc(commValue);
                        break;
                }
                //从新设置不可用控件颜色
                Common.SysCommon.StyleSet.SetRdOnlyColor(tcGoodDetail);
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "提成方式设置错误！", exc, true);
            }
        }
        /// <summary>
        /// 主单位和拆零单位控件值发生变化时单位体现在lab上
        /// </summary>
        private void cmbB_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox cmb = sender as ComboBox;
                // The first four characters of the combo's name are removed, so cmbBMainUnit
                // becomes "MainUnit" and cmbBRetailUnit becomes "RetailUnit". Only these two names
                // are acted on.
                strName = cmb.Name.Substring(4);
                strUnit = (Base.UserCrl.BaseCrl.ComboBoxItem)cmb.SelectedItem;
                // Index 0 is skipped, so choosing the first list entry never updates the labels.
                if (strUnit != null && cmb.SelectedIndex > 0)
                {
                    switch (strName)
                    {
                        case "MainUnit":
                            lblBMainUnit.Text = strUnit.Text.ToString();
                            break;
                        case "RetailUnit":
                            string msg = string.Empty;
                            // When RetailUnitChanged rejects the change, the error icon is set and
                            // the combo text returns to the stored RetailUnit, or to the "please
                            // select" text if none is stored.
                            if (!RetailUnitChanged(out msg))
                            {
                                errorPvb.SetError(cmbBRetailUnit, msg);
                                cmb.Text = string.IsNullOrEmpty(EntityGoodInfo.RetailUnit) ?
                                    "请选择" : EntityGoodInfo.RetailUnit;
                            }
                            else
                            {
                                // The price label is prefixed with "/" so it reads as a price per
                                // split unit, and the sub-unit label shows the bare unit name.
                                lblBRetailUnit.Text = "/" + strUnit.Text;
                                lblBSubUnit.Text = strUnit.Text.ToString();
                            }
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "主单位或拆零单位显示错误！", exc, true);
            }
        }
        /// <summary>
        /// NumUpDown加1输入框中加1、减1后计算出对应的拆零金额
        /// </summary>
        private void nUD_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The error provider is cleared on every value change. The "nUD" prefix is removed
                // from the control name, and only RetailRate triggers a recalculation.
                errorPvb.Clear();
                NumUpDownEx nUD = sender as NumUpDownEx;
                strName = nUD.Name.Substring(3);
                switch (strName)
                {
                    case "RetailRate":
                        if (chkBRetailSale.Checked)
                        {
                            // A rate of 0 copies the single price unchanged, which avoids dividing
                            // by zero. Otherwise, for example, a single price of 12.00 with a rate
                            // of 10 gives a split price of 1.2, formatted by ValidStrPrc.
                            if (nUDRetailRate.Value == 0)
                            {
                                ntxtRetailPrc.Text = ntxtBSinglePrc.Text;
                            }
                            else
                            {
                                ntxtRetailPrc.Text = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc
                                (ntxtBSinglePrc.Text) / nUDRetailRate.Value);
                            }
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "拆零比例计算错误！", exc, true);
            }
        }
        /// <summary>
        /// 处方价值发生变化时自动填充拆零价值
        /// </summary>
        private void ntxtBSinglePrc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The single price is normalised and written back before the split price is
                // derived from it. A rate that is not above 0 copies the single price as it is.
                ntxtBSinglePrc.Text = CommonHandle.ValidStrPrc(ntxtBSinglePrc.Text);
                if (chkBRetailSale.Checked)
                {
                    if (nUDRetailRate.Value > 0)
                    {
                        ntxtRetailPrc.Text = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc
                    (ntxtBSinglePrc.Text) / nUDRetailRate.Value);
                    }
                    else
                    {
                        ntxtRetailPrc.Text = ntxtBSinglePrc.Text;
                    }
                }
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "拆零价格计算错误！", exc, true);
            }
        }
        /// <summary>
        /// 分割处方分类中文=分割符号=数值
        /// </summary>
        private void cmbBRcpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbBRcpType.SelectedIndex > 0)
                {
                    // Item texts are split on "|" and the second part is displayed: an item "X|Y"
                    // shows "Y". A text without "|" throws, and the exception is caught and
                    // logged. Index 0 clears the text.
                    cmbBRcpType.Text = cmbBRcpType.Text.Split('|')[1];
                }
                else
                {
                    cmbBRcpType.Text = string.Empty;
                }
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "处方分类值显示错误！", exc, true);
            }
        }
        /// <summary>
        /// 医保报销分类值
        /// </summary>
        private void cmbBYBBXType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 blanks the displayed text; any other selection keeps the selected item's
                // text.
                if (cmbBYBBXType.SelectedIndex > 0)
                {
                    cmbBYBBXType.Text = cmbBYBBXType.Text;
                }
                else
                {
                    cmbBYBBXType.Text = string.Empty;
                }
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "医保报销值显示错误！", exc, true);
            }
        }
        /// <summary>
        /// 中药材批准文号对应
        /// </summary>
        private void txtBDrgName_TextChanged(object sender, EventArgs e)
        {
            // The drug name is copied into the good name only while the good name is empty, and
            // the quick code is generated only if it is also empty, so values the user entered are
            // not overwritten.
            if (string.IsNullOrEmpty(txtBGoodName.Text))
            {
                txtBGoodName.Text = txtBDrgName.Text;
                if (string.IsNullOrEmpty(txtBDoCode.Text))
                {
                    txtBDoCode.Text = Base.Utility.ConvertToPy.GetSpellStringLower(txtBGoodName.Text, true);
                }
            }
        }

        /// <summary>
        /// 商品名称自动生成快捷码
        /// </summary>
        private void txtBGoodName_Leave(object sender, EventArgs e)
        {
            // When focus leaves the name box, the quick code is filled only if empty. The drug
            // name is copied from the good name only when it is empty and DataAddType is not 2.
            if (string.IsNullOrEmpty(txtBDoCode.Text))
            {
                txtBDoCode.Text = Base.Utility.ConvertToPy.GetSpellStringLower(txtBGoodName.Text, true);
            }
            if (DataAddType != 2 && string.IsNullOrEmpty(txtBDrgName.Text))
            {
                txtBDrgName.Text = txtBGoodName.Text;
            }
        }
        /// <summary>
        /// 快捷码双击生成快捷码
        /// </summary>
        private void txtBDoCode_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Unlike the automatic fills, a double-click regenerates the quick code even if
                // one exists; view mode is excluded.
                if (OperType != OperationType.ViewForm)
                {
                    txtBDoCode.Text = Base.Utility.ConvertToPy.GetSpellStringLower(txtBGoodName.Text, true);
                }
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "快捷码生成失败！", exc, true);
            }
        }
        

        private void nUDMinUnitCount_KeyUp(Object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// 商品编码验证
        /// </summary>
        private void txtBGoodCode_Leave(object sender, EventArgs e)
        {
            // An empty code is not checked. Otherwise the code must be numeric and at most 8
            // characters (so "123456789" is rejected), and focus stays in the box on any error.
            errorPvb.Clear();
            string strGoodCode = txtBGoodCode.Text;
            if (!string.IsNullOrEmpty(strGoodCode))
            {
                if (CommonUtil.IsNumeric(strGoodCode) == false)
                {
                    errorPvb.SetError(txtBGoodCode, "商品编码只能是数字！");
                    txtBGoodCode.Focus();
                }
                else if (strGoodCode.Length > 8)
                {
                    errorPvb.SetError(txtBGoodCode, "商品编码最大不能超过8位");
                    txtBGoodCode.Focus();
                }
                else
                {
                    // A code is a duplicate when GetModel returns a good with a non-empty code. In
                    // add mode any match is rejected. In edit mode (OperType 1) a match is
                    // rejected only when oUsedState is 0 and the code differs from the entity's
                    // own code, so keeping the current code passes.
                    Busi.Entity.JXC_Good_BaseInfo model = BLLBaseInfo.GetModel(strGoodCode);
                    if (model != null && !string.IsNullOrEmpty(model.GoodCode))
                    {
                        if (OperType == 0)
                        {
                            errorPvb.SetError(txtBGoodCode, "该商品编码已存在，请重新输入！");
                            txtBGoodCode.Focus();
                        }
                        else if (OperType == 1 && oUsedState == 0 && EntityGoodInfo.GoodCode != strGoodCode)
                        {
                            errorPvb.SetError(txtBGoodCode, "该商品编码已存在，请重新输入！");
                            txtBGoodCode.Focus();
                        }
                    }
                }
            }
        }

        #endregion

        private void cmbBDrugType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // isNullStyle is set only in a non-view form with GoodType 0: true when the drug type
            // text is Chinese herbal medicine ("中药材"), false for other types. The read-only
            // colours of the whole form are reapplied in every case.
            Base.UserCrl.BaseCrl.ComboBoxItem strT = cmbBDrugType.SelectedItem as Base.UserCrl.BaseCrl.ComboBoxItem;
            if (strT != null)
            {
                if (OperType != OperationType.ViewForm && GoodType == 0)
                {
                    if (strT.Text.ToString() == "中药材")
                    {
                        isNullStyle = true;
                    }
                    else
                    {
                        isNullStyle = false;
                    }
                }
            }
            Common.SysCommon.StyleSet.SetRdOnlyColor(this);
        }

        private void control_Leave(object sender, EventArgs e)
        {
            // UpdateStyle runs only while txtBStyle has no Tag or an empty one.
            if (txtBStyle.Tag == null || string.IsNullOrEmpty(txtBStyle.Tag.ToString()))
            {
                UpdateStyle();
            }
        }

        private void cmbBBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sub-type list is reset with an empty parent unless it holds exactly one item.
            // The middle-type list is then loaded for the selected big type's Value, or reset when
            // index 0 is selected and the list holds more than one item.
            if (cmbBSubType.Items.Count != 1)
                BindCmbValue(cmbBSubType, BllCmbItem.GetTypeList(0, string.Empty));
            if (cmbBBType.SelectedIndex > 0)
            {
                string tag = ((Base.UserCrl.BaseCrl.ComboBoxItem)cmbBBType.SelectedItem).Value.ToString();
                BindCmbValue(cmbBMiType, BllCmbItem.GetTypeList(0, tag));
            }
            else if (cmbBMiType.Items.Count > 1)
                BindCmbValue(cmbBMiType, BllCmbItem.GetTypeList(0, string.Empty));
        }

        private void cmbBMiType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The middle type drives the sub-type list in the same way the big type drives the
            // middle list.
            if (cmbBMiType.SelectedIndex > 0)
            {
                string tag = ((Base.UserCrl.BaseCrl.ComboBoxItem)cmbBMiType.SelectedItem).Value.ToString();
                BindCmbValue(cmbBSubType, BllCmbItem.GetTypeList(0, tag));
            }
            else if (cmbBSubType.Items.Count > 1)
                BindCmbValue(cmbBSubType, BllCmbItem.GetTypeList(0, string.Empty));
        }
        /// <summary>
        /// 商品类型改变时更改商品分类
        /// </summary>

        private void cmbBGoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // GoodType is derived from the combo's display text, and the category list and
                // prescription-type list are then rebuilt for that type. Failures are logged with
                // a final argument of false, unlike most handlers here.
                GoodType = Common.SysCommon.Global.GetGoodTypeValue(cmbBGoodType.Text);
                BindGoodCatagory();
                cmbBRxType.DataSource = BllCmbItem.GetRxType(0, GoodType);
                cmbBRxType.DisplayMember = "Text";
                cmbBRxType.ValueMember = "Value";
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "重新加载类别异常", exc, false);
            }
        }
        #endregion
        #region 界面事件

        /// <summary>
        /// 首营表change事件
        /// </summary>
        private void chkBFirstApvTable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking the box opens the first-approval process through btnBFirstDrg_Click.
                // Unchecking asks for confirmation. Yes disables the checkbox; no sets Checked
                // back to true, which raises this handler again and so runs btnBFirstDrg_Click.
                if (chkBFirstApvTable.Checked)
                {
                    btnBFirstDrg_Click(null, null);
                }
                else
                {
                    if (CommonUtil.ShowQuestion("取消选中状态，此药品需要重新首营审核，是否继续？"))
                    {
                        chkBFirstApvTable.Enabled = false;
                    }
                    else
                    {
                        chkBFirstApvTable.Checked = true;
                    }
                }
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品首营表单加载失败", exc, true);
            }
        }

        #endregion
        #region 公用方法
        /// <summary>
        /// 公用cmb绑定方法
        /// </summary>
        private void BindCmB()
        {
            // A single key/value pair is reused and changed between lookups, so the order of the
            // steps matters: DataType/DoesType, then DataType/RcpType, then IsPackUnit/1 for the
            // main unit list.
            string[][] keyValue = new string[1][];
            keyValue[0] = new string[2];
            keyValue[0][0] = "DataType";
            BindGoodCatagory();

            try
            {
                keyValue[0][1] = "DoesType";
                List<Base.UserCrl.BaseCrl.ComboBoxItem> items = BllCmbItem.GetKeyList(0, keyValue);
                bool isInclude = false;
                if (EntityGoodInfo != null && !string.IsNullOrEmpty(EntityGoodInfo.DoesType))
                {
                    for (int i = 0; i < items.Count; i++)
                    {
                        Base.UserCrl.BaseCrl.ComboBoxItem item = items[i];
                        if (item.Text.ToString() == EntityGoodInfo.DoesType)
                        {
                            isInclude = true;
                            break;
                        }
                    }
                }
                // If the stored dosage form is not in the lookup list, it is appended as an extra
                // item so the good's existing value can still be displayed.
                if (!isInclude)//为了能显示出以前的数据
                {
                    items.Add(new Base.UserCrl.BaseCrl.ComboBoxItem { Value = EntityGoodInfo.DoesType, Text = EntityGoodInfo.DoesType });
                }
                cmbBDoesType.DataSource = items;
                cmbBDoesType.DisplayMember = "Text";
                cmbBDoesType.ValueMember = "Value";
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "剂型信息获取失败", exc, false);
            }

            keyValue[0][1] = "RcpType";
            try
            {
                BindCmbValue(cmbBRcpType, BllCmbItem.GetKeyList(0, keyValue));
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "处方分类信息获取失败", exc, false);
            }

            keyValue[0][0] = "IsPackUnit";
            keyValue[0][1] = "0";
            try
            {
                // The split-unit list is requested with a null filter, so it does not depend on
                // the IsPackUnit pair set just above.
                BindCmbValue(cmbBRetailUnit, BllCmbItem.GetUnitList(0, null));
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "拆零单位信息获取失败", exc, false);
            }

            keyValue[0][1] = "1";
            try
            {
                //包装单位值需要加入已经存在的值
                List<Base.UserCrl.BaseCrl.ComboBoxItem> items = BllCmbItem.GetUnitList(0, keyValue);
                bool isInclude = false;
                // Unlike the dosage form, a missing entity or an empty Unit counts as included, so
                // no extra item is appended in that case.
                if (EntityGoodInfo != null && !string.IsNullOrEmpty(EntityGoodInfo.Unit))
                {
                    for (int i = 0; i < items.Count; i++)
                    {
                        Base.UserCrl.BaseCrl.ComboBoxItem item = items[i];
                        if (item.Text.ToString() == EntityGoodInfo.Unit)
                        {
                            isInclude = true;
                            break;
                        }
                    }
                }
                else
                {
                    isInclude = true;
                }
                if (!isInclude)
                {
                    items.Add(new Base.UserCrl.BaseCrl.ComboBoxItem { Value = EntityGoodInfo.Unit, Text = EntityGoodInfo.Unit });
                }
                cmbBMainUnit.DataSource = items;
                cmbBMainUnit.DisplayMember = "Text";
                cmbBMainUnit.ValueMember = "Value";
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "包装单位信息获取失败", exc, false);
            }

            try
            {
                BindCmbValue(cmbBPosition, BllCmbItem.GetStkList(0, null));
                BindCmbValue(cmbBShelf, BllCmbItem.GetShelfList(0, null));
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "仓位(货架)信息获取失败", exc, false);
            }

            try
            {
                BindCmbValue(cmbBYBBXType, BllCmbItem.GetMediKIndList(0, null));
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "医保报销分类信息获取失败", exc, false);
            }
            // The good-type combo is bound outside any try, so a failure here reaches the caller
            // instead of being logged.
            cmbBGoodType.DataSource = BllCmbItem.GetGoodType(0, GoodType);
            cmbBGoodType.DisplayMember = "Text";
            cmbBGoodType.ValueMember = "Value";
        }
        /// <summary>
        /// combobox控件值绑定
        /// </summary>
        /// <param name="AryCmb">控件名</param>
        /// <param name="ListCmbItem">绑定的值</param>
        private void BindCmbValue(ComboBox AryCmb, List<Base.UserCrl.BaseCrl.ComboBoxItem> ListCmbItem)
        {
            try
            {
                // Every list bound through this helper uses the item properties Text for display
                // and Value for the value. Binding failures are logged and not rethrown.
                AryCmb.DataSource = ListCmbItem;
                AryCmb.DisplayMember = "Text";
                AryCmb.ValueMember = "Value";
            }
            catch (Exception exc)
            {
                Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下拉框值绑定失败！", exc, true);
            }
        }
        /// <summary>
        /// 返回给定值的值
        /// </summary>
        /// <param name="cmbBTemp">下拉控件</param>
        /// <param name="strName">控件项的值</param>
        /// <returns></returns>
        private object GetTypeCode(ComboBox cmbBTemp, string strName)
        {
            // Matches an item by its Text or by the string form of its Value and returns the first
            // match's Value, or null when nothing matches. For example, an item with Value 3 and
            // Text "A" matches both "A" and "3" and returns 3.
            List<Base.UserCrl.BaseCrl.ComboBoxItem> items = cmbBTemp.DataSource as List<Base.UserCrl.BaseCrl.ComboBoxItem>;
            foreach (Base.UserCrl.BaseCrl.ComboBoxItem item in items)
            {
                if (item.Text.ToString() == strName || (item.Value != null && item.Value.ToString() == strName))
                {
                    return item.Value;
                }
            }
            return null;
        }
        #endregion
    }
}
