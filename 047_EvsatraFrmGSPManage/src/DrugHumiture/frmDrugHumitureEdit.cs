/*
 * Edits one daily storage temperature and humidity record in a dialog with three modes, chosen by
 * the ShowEditFormType passed to the constructor: add, edit and view. The constructor stores the
 * mode and the caller's entity. The Load handler binds the three drop-down lists, and for edit and
 * view it copies the entity's fields into the controls; view mode also hides saving and passes the
 * form to StyleSet.ControlEnabled(false, ...). The Save handler builds a fresh
 * JXC_Gsp_TemperatureDamp from the control values and hands it to DrugHumitureService.Add or
 * Update. It sets DialogResult to OK only on success. Every input control shares one KeyPress
 * handler that turns Enter into Tab.
 */
using Evsatra.Busi.Entity;
using System;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using System.Collections.Generic;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;



namespace Evsatra.Frm.GSPManage.DrugHumiture
{
    public partial class frmDrugHumitureEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {

        /// <summary>
        /// Used on its own, this constructor leaves both entity fields null and the mode at the
        /// enum's default value.
        /// </summary>
        public frmDrugHumitureEdit()
        {
            InitializeComponent();
        }

        public frmDrugHumitureEdit(ShowEditFormType showEditFormType, JXC_Gsp_TemperatureDampEx entityTemperatureDampEx)
            : this()
        {
            _showEditFormType = showEditFormType;
            // Both fields point to the same object. _entityTemperatureDamp is read to fill the
            // controls and to supply RecordID, while _entityTemperatureDampEx is written back
            // during edit. Assigning the Ex instance to the base-typed field compiles only because
            // JXC_Gsp_TemperatureDampEx converts to JXC_Gsp_TemperatureDamp.
            _entityTemperatureDamp = entityTemperatureDampEx;
            _entityTemperatureDampEx = entityTemperatureDampEx;
        }

     

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The maintenance person is the only field checked here; every other value, including
            // an empty text box, is saved as typed.
            if (cmbYHRY.SelectedValueEX == null)
            {
                MessageBox.Show("请选择养护人员", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DrugHumitureService bll = new DrugHumitureService();
            // Any mode other than add or edit falls through both branches and does nothing; in
            // view mode the Save button is hidden anyway.
            if (_showEditFormType == ShowEditFormType.添加)
            {
                //添加药库温湿度记录
                try
                {
                    // The measurements and the two standard ranges are stored as raw text, so no
                    // number parsing happens here. MaintainPersonID takes the integer form of the
                    // selected person.
                    JXC_Gsp_TemperatureDamp entityTemperatureDamp = new JXC_Gsp_TemperatureDamp
                    {
                        Date = dtmDJDate.Value,
                        StorkroomNo = txtCKNO.Text.ToString(),
                        StorkroomName = txtCKName.Text.ToString(),
                        standardTemperature = cmbSYWD.Text.ToString(),
                        standardDamp = cmbSYSD.Text.ToString(),
                        morningInspectTime = dtmSWJCSJ.Value,
                        morningTemperature = numSWJCWD.Text.ToString(),
                        morningDamp = numSWJCSD.Text.ToString(),
                        morningMaintain = txtSWYHCS.Text.ToString(),
                        afterMorningMaintainTem = numSWCSHWD.Text.ToString(),
                        afterMorningMaintainDamp = numSWCSHSD.Text.ToString(),
                        afternoonInspectTime = dtmXWJCSJ.Value,
                        afternoonTemperature = numXWJCWD.Text.ToString(),
                        afternoonDamp = numXWJCSD.Text.ToString(),
                        afternoonMaintain = txtXWYHCS.Text.ToString(),
                        afterAfternoonMaintainTem = numXWCSHWD.Text.ToString(),
                        afterAfternoonMaintainDamp = numXWCSHSD.Text.ToString(),
                        MaintainPersonID = cmbYHRY.SelectedValueEX_Int,

                    };

                    if (bll.Add(entityTemperatureDamp))
                    {
                        MessageBox.Show("添加成功", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Setting DialogResult on a form shown with ShowDialog closes it and
                        // returns OK to the caller. On failure the form stays open so the user can
                        // try again.
                        this.DialogResult = DialogResult.OK;

                    }
                    else
                    {
                        MessageBox.Show("添加失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and a message is shown; the form stays open
                    // with the entered values.
                    ErrorHandler.LogError("JXC.Frm.GSPManage", "添加药品仓库温湿度记录时出错", ex);
                    MessageBox.Show("添加失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (_showEditFormType == ShowEditFormType.编辑)
            {
                //修改药库温湿度记录
                try
                {
                    // The chained assignments copy each control value into both the new entity
                    // sent to Update and the caller's _entityTemperatureDampEx. The copy into the
                    // caller's object happens before Update runs, so it carries the form's values
                    // whether the save succeeds or not. RecordID picks the row to update and is
                    // taken unchanged from the loaded entity.
                    JXC_Gsp_TemperatureDamp entityTemperatureDamp = new JXC_Gsp_TemperatureDamp()
                    {
                        RecordID = _entityTemperatureDamp.RecordID,
                        Date = _entityTemperatureDampEx.Date = dtmDJDate.Value,
                        StorkroomNo = _entityTemperatureDampEx.StorkroomNo = txtCKNO.Text.ToString(),
                        StorkroomName = _entityTemperatureDampEx.StorkroomName = txtCKName.Text.ToString(),
                        standardTemperature = _entityTemperatureDampEx.standardTemperature = cmbSYWD.Text.ToString(),
                        standardDamp = _entityTemperatureDampEx.standardDamp = cmbSYSD.Text.ToString(),
                        morningInspectTime = _entityTemperatureDampEx.morningInspectTime = dtmSWJCSJ.Value,
                        morningTemperature = _entityTemperatureDampEx.morningTemperature = numSWJCWD.Text.ToString(),
                        morningDamp = _entityTemperatureDampEx.morningDamp = numSWJCSD.Text.ToString(),
                        morningMaintain = _entityTemperatureDampEx.morningMaintain = txtSWYHCS.Text.ToString(),
                        afterMorningMaintainTem = _entityTemperatureDampEx.afterMorningMaintainTem = numSWCSHWD.Text.ToString(),
                        afterMorningMaintainDamp = _entityTemperatureDampEx.afterMorningMaintainDamp = numSWCSHSD.Text.ToString(),
                        afternoonInspectTime = _entityTemperatureDampEx.afternoonInspectTime = dtmXWJCSJ.Value,
                        afternoonTemperature = _entityTemperatureDampEx.afternoonTemperature = numXWJCWD.Text.ToString(),
                        afternoonDamp = _entityTemperatureDampEx.afternoonDamp = numXWJCSD.Text.ToString(),
                        afternoonMaintain = _entityTemperatureDampEx.afternoonMaintain = txtXWYHCS.Text.ToString(),
                        afterAfternoonMaintainTem = _entityTemperatureDampEx.afterAfternoonMaintainTem = numXWCSHWD.Text.ToString(),
                        afterAfternoonMaintainDamp = _entityTemperatureDampEx.afterAfternoonMaintainDamp = numXWCSHSD.Text.ToString(),
                        MaintainPersonID = _entityTemperatureDampEx.MaintainPersonID = cmbYHRY.SelectedValueEX_Int,
                    };
                    // UserName is set only on the Ex object, from the combo's display text, and is
                    // not part of the entity passed to Update.
                    _entityTemperatureDampEx.UserName = cmbYHRY.Text.ToString();
                    if (bll.Update(entityTemperatureDamp))
                    {
                        MessageBox.Show("修改成功", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                        // From here on _entityTemperatureDamp no longer shares its reference with
                        // _entityTemperatureDampEx; it holds the entity just saved.
                        _entityTemperatureDamp = entityTemperatureDamp;
                    }
                    else
                    {
                        MessageBox.Show("修改失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.GSPManage", "修改药品仓库温湿度记录时出错", ex);
                    MessageBox.Show("修改失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton with DialogResult Cancel, so both Escape
            // and this click close the dialog with Cancel.
            this.Close();
        }


        private void frmEditWSDJL_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                // The lists must be bound before the controls are filled, because
                // cmbYHRY.SelectedValueEX_Str can only pick an item that is already in its bound
                // list.
                YHRYbangding();
                if (_showEditFormType == ShowEditFormType.添加)
                {
                    // Add mode sets only the titles; the controls keep their starting values.
                    this.Text = "添加药房温湿度记录";
                    lbTitle.Text = "添加药房温湿度记录";
                }
                else if (_showEditFormType == ShowEditFormType.编辑)
                {
                    this.Text = "编辑药房温湿度记录";
                    lbTitle.Text = "编辑药房温湿度记录";
                    // Date, morningInspectTime and afternoonInspectTime are nullable and read
                    // through .Value, so a record with any of them null throws
                    // InvalidOperationException. The catch below logs it, and the form then opens
                    // with controls filled only up to that point.
                    dtmDJDate.Value = _entityTemperatureDamp.Date.Value;
                    txtCKNO.Text = _entityTemperatureDamp.StorkroomNo;
                    txtCKName.Text = _entityTemperatureDamp.StorkroomName;
                    cmbSYWD.Text = _entityTemperatureDamp.standardTemperature;
                    cmbSYSD.Text = _entityTemperatureDamp.standardDamp;
                    dtmSWJCSJ.Value = _entityTemperatureDamp.morningInspectTime.Value;
                    numSWJCWD.Text = _entityTemperatureDamp.morningTemperature;
                    numSWJCSD.Text = _entityTemperatureDamp.morningDamp;
                    txtSWYHCS.Text = _entityTemperatureDamp.morningMaintain;
                    numSWCSHWD.Text = _entityTemperatureDamp.afterMorningMaintainTem;
                    numSWCSHSD.Text = _entityTemperatureDamp.afterMorningMaintainDamp;
                    dtmXWJCSJ.Value = _entityTemperatureDamp.afternoonInspectTime.Value;
                    numXWJCWD.Text = _entityTemperatureDamp.afternoonTemperature;
                    numXWJCSD.Text = _entityTemperatureDamp.afternoonDamp;
                    txtXWYHCS.Text = _entityTemperatureDamp.afternoonMaintain;
                    numXWCSHWD.Text = _entityTemperatureDamp.afterAfternoonMaintainTem;
                    numXWCSHSD.Text = _entityTemperatureDamp.afterAfternoonMaintainDamp;
                    cmbYHRY.SelectedValueEX_Str = _entityTemperatureDamp.MaintainPersonID.ToString();

                }
                else if (_showEditFormType == ShowEditFormType.查看)
                {
                    this.Text = "药房温湿度记录查看";
                    lbTitle.Text = "药房温湿度记录查看";
                    btnSave.Visible = false;
                    // View mode repeats the edit-mode fill, then hides Save and hands the whole
                    // form to StyleSet.ControlEnabled with false. A change to which fields are
                    // shown must be made in both branches.
                    dtmDJDate.Value = _entityTemperatureDamp.Date.Value;
                    txtCKNO.Text = _entityTemperatureDamp.StorkroomNo;
                    txtCKName.Text = _entityTemperatureDamp.StorkroomName;
                    cmbSYWD.Text = _entityTemperatureDamp.standardTemperature;
                    cmbSYSD.Text = _entityTemperatureDamp.standardDamp;
                    dtmSWJCSJ.Value = _entityTemperatureDamp.morningInspectTime.Value;
                    numSWJCWD.Text = _entityTemperatureDamp.morningTemperature;
                    numSWJCSD.Text = _entityTemperatureDamp.morningDamp;
                    txtSWYHCS.Text = _entityTemperatureDamp.morningMaintain;
                    numSWCSHWD.Text = _entityTemperatureDamp.afterMorningMaintainTem;
                    numSWCSHSD.Text = _entityTemperatureDamp.afterMorningMaintainDamp;
                    dtmXWJCSJ.Value = _entityTemperatureDamp.afternoonInspectTime.Value;
                    numXWJCWD.Text = _entityTemperatureDamp.afternoonTemperature;
                    numXWJCSD.Text = _entityTemperatureDamp.afternoonDamp;
                    txtXWYHCS.Text = _entityTemperatureDamp.afternoonMaintain;
                    numXWCSHWD.Text = _entityTemperatureDamp.afterAfternoonMaintainTem;
                    numXWCSHSD.Text = _entityTemperatureDamp.afterAfternoonMaintainDamp;
                    cmbYHRY.SelectedValueEX_Str = _entityTemperatureDamp.MaintainPersonID.ToString();
                    StyleSet.ControlEnabled(false, this);

                }
            }

            catch (Exception ex)
            {
                // The error is only logged and no message is shown, so a load failure leaves a
                // partly filled form open.
                ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体加载时出错", ex);
            }
        }

        #region 方法
        /// <summary>
        /// Binds three lists from ComboBoxItemService: the users for cmbYHRY, and the choices from
        /// GetTemp and GetHum for the two standard-range combos. Each list is shown by its Text and
        /// keyed by its Value. The local variable is reused, but each combo keeps the list object
        /// it was given.
        /// </summary>
        private void YHRYbangding()
        {
            try
            {

                ComboBoxItemService cbi = new ComboBoxItemService();
                List<ComboBoxItem> items = cbi.GetUserList(0);
                cmbYHRY.DataSource = items;
                cmbYHRY.DisplayMember = "Text";
                cmbYHRY.ValueMember = "Value";
                items = cbi.GetTemp();
                cmbSYWD.DataSource = items;
                cmbSYWD.DisplayMember = "Text";
                cmbSYWD.ValueMember = "Value";
                items = cbi.GetHum();
                cmbSYSD.DataSource = items;
                cmbSYSD.DisplayMember = "Text";
                cmbSYSD.ValueMember = "Value";

            }
            catch (Exception ex)
            {
                // An exception here leaves any combo after the failing call unbound. It is logged
                // only, and Load carries on.
                ErrorHandler.LogError("JXC.Frm.GSPManage", "养护人员绑定时出错", ex);
            }
        }
        #endregion

        /// <summary>
        /// Attached to every input control in InitializeComponent, not just the date picker. With
        /// the TabIndex values set there, Enter walks from the registration date (1) to the person
        /// (2), the storeroom number (3) and so on, up to the last afternoon field (18).
        /// </summary>
        private void dtmDJDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                System.Windows.Forms.SendKeys.Send("{tab}"); //相当于tab键,光标进入下一控件,但无法跳出TabStop为False的控件 
            }
        }



    }
}
