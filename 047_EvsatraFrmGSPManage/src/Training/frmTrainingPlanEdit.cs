/*
 * Runs an edit dialog for a staff training plan record in one of three modes set by Flag before
 * the form is shown: 0 creates a new plan, 1 edits staffModel, 2 shows staffModel read-only. On
 * load the form either pre-fills the year or copies staffModel into the text boxes. Save reads the
 * boxes back, then calls TrainingService's add or update method depending on Flag. The creator
 * name can only be filled through the user picker, because its box is disabled in the designer,
 * and save refuses to proceed while it is empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryUser;

namespace Evsatra.Frm.GSPManage.Training
{
    public partial class frmTrainingPlanEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        public frmTrainingPlanEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One service instance per form, shared by the add and update paths of save.
        /// </summary>
        TrainingService bll = new TrainingService();
        /// <summary>
        /// 编辑状态
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// Must be assigned by the caller when Flag is 1 or 2; load reads it and update writes back
        /// into this same object.
        /// </summary>
        public jxc_gsp_stafftrainingplan staffModel { get; set; }

        /// <summary>
        /// 初始化下拉框
        /// </summary>
        private void BindCmb()
        {

        }

        private void BindCmbValue(Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx AryCmb, List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> ListCmbItem)
        {
            AryCmb.DataSource = ListCmbItem;
            AryCmb.DisplayMember = "Text";
            AryCmb.ValueMember = "Value";
        }

        /// <summary>
        /// Pairs each DataType[i] with cmbBAry[i], so cmbBAry needs at least as many entries as
        /// DataType.
        /// </summary>
        private void BindCmbValue(string[] DataType, Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx[] cmbBAry)
        {
            ComboBoxItemService Service = new ComboBoxItemService();
            // A single filter row of key "DataType" and a value; the value slot is overwritten on
            // each loop pass rather than building a new array.
            string[][] Value = new string[1][];
            Value[0] = new string[2];
            Value[0][0] = "DataType";
            for (int i = 0; i < DataType.Length; i++)
            {
                Value[0][1] = DataType[i];
                BindCmbValue(cmbBAry[i], Service.GetKeyList(1, Value));
            }
        }

        /// <summary>
        /// 绑定
        /// </summary>
        private void BindStaffTraining()
        {
            // TrainingTime is nullable, and .Value throws if it has no value, so records bound
            // here must carry a training time.
            dtDate.Value = staffModel.TrainingTime.Value;
            txtYear.Text = staffModel.TpYear;
            txtCeatorName.Text = staffModel.CeatorName;
            txtTrainingAim.Text = staffModel.TrainingAim;
            txtTrainingContent.Text = staffModel.TrainingContent;
            txtTrainingMthod.Text = staffModel.TrainingMthod;
            txtTrainingAddr.Text = staffModel.TrainingAddr;
            txtTrainingTeacher.Text = staffModel.TrainingTeacher;
            txtTrainingObjects.Text = staffModel.TrainingObjects;
            txtEvaluationMethod.Text = staffModel.EvaluationMethod;
            txtRemark.Text = staffModel.Remark;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Flag 0 inserts a new record; any other value, including 2, takes the update
                // branch, though mode 2 hides the save button.
                if (Flag == 0)
                {
                    if (!string.IsNullOrEmpty(txtCeatorName.Text))
                    {
                        // TpCode is "TP" followed by the current time to the second as 14 digits,
                        // and CreateTime is taken from a separate DateTime.Now call.
                        jxc_gsp_stafftrainingplan model = new jxc_gsp_stafftrainingplan()
                        {
                            TpCode = "TP" + DateTime.Now.ToString("yyyyMMddHHmmss"),
                            TpYear = txtYear.Text,
                            CreateTime = DateTime.Now,
                            CeatorName = txtCeatorName.Text,
                            TrainingAim = txtTrainingAim.Text,
                            TrainingContent = txtTrainingContent.Text,
                            TrainingMthod = txtTrainingMthod.Text,
                            TrainingAddr = txtTrainingAddr.Text,
                            TrainingTeacher = txtTrainingTeacher.Text,
                            TrainingTime = dtDate.Value,
                            TrainingObjects = txtTrainingObjects.Text,
                            EvaluationMethod = txtEvaluationMethod.Text,
                            Remark = txtRemark.Text
                        };
                        if (bll.AddPlan(model))
                        {
                            CommonUtil.ShowInformation("新增年度培训计划成功！");
                            // Setting DialogResult on a modal form closes it and lets the caller
                            // see OK; on failure the form stays open for another try.
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("新增年度培训计划失败！");
                        }
                    }
                    else
                    {
                        CommonUtil.ShowWarning("培训人员不得为空！");
                    }
                }
                else
                {
                    // Fields are assigned onto the caller's staffModel before UpdatePlan runs, so
                    // that object holds the edited values even when the update reports failure.
                    if (!string.IsNullOrEmpty(txtCeatorName.Text))
                    {
                        staffModel.TpYear = txtYear.Text;
                        staffModel.CeatorName = txtCeatorName.Text;
                        staffModel.TrainingAim = txtTrainingAim.Text;
                        staffModel.TrainingContent = txtTrainingContent.Text;
                        staffModel.TrainingMthod = txtTrainingMthod.Text;
                        staffModel.TrainingAddr = txtTrainingAddr.Text;
                        staffModel.TrainingTeacher = txtTrainingTeacher.Text;
                        staffModel.TrainingTime = dtDate.Value;
                        staffModel.TrainingObjects = txtTrainingObjects.Text;
                        staffModel.EvaluationMethod = txtEvaluationMethod.Text;
                        staffModel.Remark = txtRemark.Text;
                        if (bll.UpdatePlan(staffModel))
                        {
                            CommonUtil.ShowInformation("年度培训计划修改成功！");
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("年度培训计划修改失败！");
                        }
                    }
                    else
                    {
                        CommonUtil.ShowWarning("培训人不得为空！");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or saving the record is logged here instead of
                // escaping the click handler.
                Evsatra.Base.Utility.ErrorHandler.LogError("frmTrainingEdit", "保存失败！", ex, true);
            }
        }
        /// <summary>
        /// 选择用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            frmQueryUser frm = new frmQueryUser();
            // Cancelling the picker, or confirming with no Model, leaves the creator name
            // unchanged and returns focus to its box.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (frm.Model != null)
                {
                    this.txtCeatorName.Text = frm.Model.UserName;
                    // Focus moves to the next control in tab order and then explicitly to the aim
                    // box, so the aim box ends up focused.
                    CommonUtil.SetControlFocus(this.GetNextControl(this, true));
                    txtTrainingAim.Focus();
                }
                else
                {
                    CommonUtil.SetControlFocus(txtCeatorName);
                }
            }
            else
            {
                CommonUtil.SetControlFocus(txtCeatorName);
            }
        }

        private void frmTrainingEdit_Load(object sender, EventArgs e)
        {
            // Styling runs before the mode checks, so view-mode disabling below is applied after
            // it.
            StyleSet.SetfrmEdit(this);
            BindCmb();
            lbTitle.Text = "员工培训记录信息";
            if (Flag == 0)
            {
                // A new plan defaults its year to the four-digit year of the date picker's current
                // value; editing and viewing keep the stored TpYear instead.
                txtYear.Text = dtDate.Value.ToString("yyyy");
            }
            else if (Flag == 1)
            {
                BindStaffTraining();
            }
            else if (Flag == 2)
            {
                // View mode binds the record, switches controls off through StyleSet, and hides
                // the picker and save buttons so only closing is left.
                BindStaffTraining();
                StyleSet.ControlEnabled(false, this);
                btnSelect.Visible = false;
                btnSave.Visible = false;
            }
        }
    }
}
