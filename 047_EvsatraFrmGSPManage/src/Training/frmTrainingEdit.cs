/*
 * Edits one staff training record in a dialog whose mode is set through Flag before it is shown: 0
 * creates a record, 1 edits it, and 2 only displays it. On load the department list is filled from
 * the combo-item service, and in modes 1 and 2 the fields of staffModel are copied into the
 * controls, so staffModel must be set first in those modes. The trainee name box is disabled and
 * can only be filled through the user picker. Saving either builds a new entity or writes back
 * into staffModel, calls the training service, and sets DialogResult to OK on success so the
 * caller can react.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.QueryUser;
using Evsatra.Common.SysCommon;
namespace Evsatra.Frm.GSPManage.Training
{
    public partial class frmTrainingEdit : frmEdit
    {
        /// <summary>
        /// Training service used by the save handler for Add and Update.
        /// </summary>
        TrainingService bll = new TrainingService();
        /// <summary>
        /// 标记窗口状态 0 新增 1 编辑 2 浏览
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// Record shown in modes 1 and 2. Saving in edit mode changes this same instance before
        /// Update runs, so the caller's object holds the new values even when Update returns false.
        /// </summary>
        public jxc_gsp_stafftraining staffModel { get; set; }
        public frmTrainingEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The two arrays pair by position, so the "DeptSet" data type fills cmbDept.
        /// </summary>
        private void BindCmb()
        {
            BindCmbValue(new string[] { "DeptSet" }, new ComboBoxEx[] { cmbDept });
        }

        /// <summary>
        /// Attaches the item list as the data source, showing each item's Text and keeping its
        /// Value.
        /// </summary>
        private void BindCmbValue(ComboBoxEx AryCmb, List<ComboBoxItem> ListCmbItem)
        {
            AryCmb.DataSource = ListCmbItem;
            AryCmb.DisplayMember = "Text";
            AryCmb.ValueMember = "Value";
        }

        /// <summary>
        /// DataType and cmbBAry are matched by index, so cmbBAry needs at least as many entries as
        /// DataType. A single filter row is reused, with its value overwritten on each pass. Items
        /// come from the CurrentUserCanQuery query type.
        /// </summary>
        private void BindCmbValue(string[] DataType, ComboBoxEx[] cmbBAry)
        {
            ComboBoxItemService bllCmbItem = new ComboBoxItemService();
            string[][] Filter = new string[][] { new string[2] };
            Filter[0][0] = "DataType";
            for (int idx = 0; idx < DataType.Length; idx++)
            {
                Filter[0][1] = DataType[idx];
                this.BindCmbValue(cmbBAry[idx], bllCmbItem.GetKeyList(ComboBoxItemService.eQueryType.CurrentUserCanQuery, Filter));
            }
        }
        /// <summary>
        /// 绑定员工培训记录
        /// </summary>
        private void BindStaffTraining()
        {
            // The picker only accepts dates from 1900-01-01 to 2050-12-31, so a stored date
            // outside that range throws here.
            dtDate.Value = staffModel.TrainingDate;
            txtFormation.Text = staffModel.Formation;
            txtRemark.Text = staffModel.Remark;
            txtTimeSpan.Text = staffModel.TimeSpan;
            txtTrainingContent.Text = staffModel.TrainingContent;
            txtTrainingName.Text = staffModel.TrainingName;
            txtTrainingPlace.Text = staffModel.TrainingPlace;
            txtTrainingResult.Text = staffModel.TrainingResult;
            txtTrainingTime.Text = staffModel.TrainingTime;
            txtTrainingStyle.Text = staffModel.TrainingStyle;
            // The department is matched by its displayed name, so the combo must already be bound
            // when this runs.
            cmbDept.Text = staffModel.DeptName;
            txtTrainingsubject.Text = staffModel.TrainingSubject;
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 保存员工培训记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Any Flag other than 0 takes the update path. In view mode the save button is
                // hidden, so this path is only reached from edit mode.
                if (Flag == 0)//新增
                {
                    // The trainee name is the only required field.
                    if (!string.IsNullOrEmpty(txtTrainingName.Text))
                    {
                        // The department is saved by its display text, not by its value, and only
                        // the date part of the picker value is kept.
                        jxc_gsp_stafftraining model = new jxc_gsp_stafftraining()
                        {
                            DeptName = ((ComboBoxItem)cmbDept.SelectedItem).Text.ToString(),
                            Formation = txtFormation.Text,
                            Remark = txtRemark.Text,
                            TimeSpan = txtTimeSpan.Text,
                            TrainingContent = txtTrainingContent.Text,
                            TrainingDate = dtDate.Value.Date,
                            TrainingName = txtTrainingName.Text,
                            TrainingPlace = txtTrainingPlace.Text,
                            TrainingResult = txtTrainingResult.Text,
                            TrainingStyle = txtTrainingStyle.Text,
                            TrainingTime = txtTrainingTime.Text,
                            TrainingSubject=txtTrainingsubject.Text,
                        };
                        if (bll.Add(model))
                        {
                            CommonUtil.ShowInformation("新增员工培训记录成功！");
                            // Setting DialogResult closes the modal form and reports OK. On
                            // failure the form stays open so the user can retry.
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("新增员工培训记录失败！");
                        }
                    }
                    else
                    {
                        CommonUtil.ShowWarning("培训人员不得为空！");
                    }
                }
                else//修改
                {
                    if (!string.IsNullOrEmpty(txtTrainingName.Text))
                    {
                        // If no department is selected, the name already stored on the record is
                        // kept.
                        if (cmbDept.SelectedItem != null)
                            staffModel.DeptName = ((ComboBoxItem)cmbDept.SelectedItem).Text.ToString();
                        staffModel.Formation = txtFormation.Text;
                        staffModel.Remark = txtRemark.Text;
                        staffModel.TimeSpan = txtTimeSpan.Text;
                        staffModel.TrainingContent = txtTrainingContent.Text;
                        staffModel.TrainingDate = dtDate.Value.Date;
                        staffModel.TrainingName = txtTrainingName.Text;
                        staffModel.TrainingPlace = txtTrainingPlace.Text;
                        staffModel.TrainingResult = txtTrainingResult.Text;
                        staffModel.TrainingStyle = txtTrainingStyle.Text;
                        staffModel.TrainingTime = txtTrainingTime.Text;
                        staffModel.TrainingSubject = txtTrainingsubject.Text;
                        if (bll.Update(staffModel))
                        {
                            CommonUtil.ShowInformation("员工培训记录修改成功！");
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("员工培训记录修改失败！");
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
                // Any exception raised while building or saving the record is logged under this
                // form's name and not rethrown, so the form stays open.
                ErrorHandler.LogError("frmTrainingEdit", "保存失败！", ex, true);
            }
        }
        /// <summary>
        /// 查询人员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Only the chosen user's UserName is copied into the name box.
            frmQueryUser frm = new frmQueryUser();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.Model != null)
                {
                    txtTrainingName.Text = frm.Model.UserName;
                    // After a successful pick, focus moves on through GetNextControl. On cancel or
                    // when no user comes back, focus returns to the name box.
                    CommonUtil.SetControlFocus(this.GetNextControl(this, true));
                }
                else
                {
                    CommonUtil.SetControlFocus(txtTrainingName);
                }
            }
            else
            {
                CommonUtil.SetControlFocus(txtTrainingName);
            }
        }
        /// <summary>
        /// 窗体加载时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTrainingEdit_Load(object sender, EventArgs e)
        {
            // The combo is bound before the record is copied in, so that the department text can
            // find a matching item.
            StyleSet.SetfrmEdit(this);
            this.BindCmb();
            this.lbTitle.Text = "员工培训记录信息";
            if (Flag == 1)
            {
                BindStaffTraining();
            }
            else if (Flag == 2)
            {
                BindStaffTraining();
                // In view mode every control is disabled and the picker and save buttons are
                // hidden, leaving only closing, which Escape also does through CancelButton.
                StyleSet.ControlEnabled(false, this);
                btnSelect.Visible = false;
                btnSave.Visible = false;
                
            }
        }
    }
}
