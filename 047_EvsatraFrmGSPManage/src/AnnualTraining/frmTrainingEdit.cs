/*
 * Edits one annual training plan record, with Flag choosing the mode: 0 adds, 1 edits and 2 only
 * views. On load the department list is bound first, then in modes 1 and 2 the fields are filled
 * from annualModel. The trainee name can only come from the user picker, because its text box is
 * disabled. On save the fields are copied into a new entity for Add or back into annualModel for
 * Update, and success sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryUser;
using Evsatra.Busi.Entity;


namespace Evsatra.Frm.GSPManage.AnnualTraining
{
    public partial class frmTrainingEdit : frmEdit
    {

        #region 属性

        /// <summary>
        /// 情况类型0为新增1为编辑,2为查看
        /// </summary>
        public int Flag
        { get; set; }
        /// <summary>
        /// 传参时需传进年度培训计划模板
        /// </summary>
        public jxc_gsp_annualtraining annualModel
        {
            get;
            set;
        }
        /// <summary>
        /// Shared by the add and edit branches of the save handler.
        /// </summary>
        AnnualTrainingService bll = new AnnualTrainingService();
        #endregion

        #region 构造

        public frmTrainingEdit()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件处理

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //判断Flag 为0为保存，否则为修改
            try
            {
                // Any Flag other than 0 takes the edit branch, so annualModel must be set for
                // modes 1 and 2 before the form is shown.
                if (Flag == 0)
                {
                    // The trainee name is the only field checked; every other field may be saved
                    // empty.
                    if (!string.IsNullOrEmpty(txtTrainingName.Text))
                    {
                        jxc_gsp_annualtraining model = new jxc_gsp_annualtraining();
                        // A department must be selected in this branch: with no selected item the
                        // cast throws, and the catch block below logs it.
                        model.DeptName = ((ComboBoxItem)cmbDept.SelectedItem).Text.ToString();
                        model.Formation = txtFormation.Text;
                        model.Remark = txtRemark.Text;
                        model.TimeSpan = txtTimeSpan.Text;
                        model.TrainingContent = txtTrainingContent.Text;
                        // The picker shows only the year, but the full value, with its time
                        // removed, is stored, so month and day come from whatever the picker held.
                        model.TrainingDate = dtDate.Value.Date;
                        model.TrainingName = txtTrainingName.Text;
                        model.TrainingPlace = txtTrainingPlace.Text;
                        model.TrainingResult = txtTrainingResult.Text;
                        model.TrainingStyle = txtTrainingStyle.Text;
                        model.TrainingTime = txtTrainingTime.Text;
                        if (bll.Add(model))
                        {
                            CommonUtil.ShowInformation("新增年度培训计划成功！");
                            // Setting DialogResult on a modal form closes it and tells the caller
                            // the record was saved; on failure the form stays open for another
                            // try.
                            this.DialogResult = DialogResult.OK;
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
                else //编辑
                {
                    if (!string.IsNullOrEmpty(txtTrainingName.Text))
                    {
                        // The department is overwritten only when an item is selected; otherwise
                        // the stored name is kept.
                        if (cmbDept.SelectedItem != null)
                            annualModel.DeptName = ((ComboBoxItem)cmbDept.SelectedItem).Text.ToString();
                        annualModel.Formation = txtFormation.Text;
                        annualModel.Remark = txtRemark.Text;
                        annualModel.TimeSpan = txtTimeSpan.Text;
                        annualModel.TrainingContent = txtTrainingContent.Text;
                        annualModel.TrainingDate = dtDate.Value.Date;
                        annualModel.TrainingName = txtTrainingName.Text;
                        annualModel.TrainingPlace = txtTrainingPlace.Text;
                        annualModel.TrainingResult = txtTrainingResult.Text;
                        annualModel.TrainingStyle = txtTrainingStyle.Text;
                        annualModel.TrainingTime = txtTrainingTime.Text;
                        // annualModel is changed in place before Update, so the caller's object
                        // holds the edited values even when the update fails.
                        if (bll.Update(annualModel))
                        {
                            CommonUtil.ShowInformation("年度培训计划修改成功！");
                            this.DialogResult = DialogResult.OK;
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
                // Every exception from either branch ends here, including a missing department or
                // a null annualModel.
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "保存失败!", ex, true);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The name box stays unchanged unless the picker returns OK with a chosen user.
            frmQueryUser frm = new frmQueryUser();
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                if (frm.Model != null)
                {
                    this.txtTrainingName.Text = frm.Model.UserName;
                    // Passing the form itself to GetNextControl gives the first control in the
                    // form's tab order.
                    CommonUtil.SetControlFocus(this.GetNextControl(this, true));//设置光标
                }
                else
                {
                    CommonUtil.SetControlFocus(this.txtTrainingName);//设置光标
                }
            }
            else
            {
                CommonUtil.SetControlFocus(this.txtTrainingName);//设置光标
            }
        }
        #endregion
        #region 方法
        private void BindCmb()
        {
            // Each type code pairs with the combo box at the same index.
            BindCmbValue(new string[] { "DeptSet" },
                        new ComboBoxEx[] { cmbDept });
        }

        /// <summary>
        /// DataType and cmbBAry are parallel arrays; cmbBAry needs at least as many entries as
        /// DataType.
        /// </summary>
        private void BindCmbValue(string[] DataType, ComboBoxEx[] cmbBAry)
        {
            ComboBoxItemService cmddl = new ComboBoxItemService();
            // A single condition row whose key is DataType; its value slot is overwritten on each
            // pass.
            string[][] tempArry = new string[1][] { new string[] { "DataType", "" } };

            for (int i = 0; i < DataType.Length; i++)
            {
                tempArry[0][1] = DataType[i];
                BindCmbValue(cmbBAry[i], cmddl.GetKeyList(1, tempArry));
            }
        }

        private void BindCmbValue(ComboBoxEx AryCmb, List<ComboBoxItem> ListCmbItem)
        {
            // Display text and value come from the Text and Value properties of each ComboBoxItem.
            AryCmb.DataSource = ListCmbItem;
            AryCmb.DisplayMember = "Text";
            AryCmb.ValueMember = "Value";
        }

        //带值到界面
        private void BindAnnualTraining()
        {
            dtDate.Value = annualModel.TrainingDate;
            txtFormation.Text = annualModel.Formation;
            txtRemark.Text = annualModel.Remark;
            txtTimeSpan.Text = annualModel.TimeSpan;
            txtTrainingContent.Text = annualModel.TrainingContent;
            txtTrainingName.Text = annualModel.TrainingName;
            txtTrainingPlace.Text = annualModel.TrainingPlace;
            txtTrainingResult.Text = annualModel.TrainingResult;
            txtTrainingTime.Text = annualModel.TrainingTime;
            txtTrainingStyle.Text = annualModel.TrainingStyle;
            // The department is found by its display text, matching how save stores DeptName, so
            // the list must be bound before this runs.
            cmbDept.Text = annualModel.DeptName;

        }
        #endregion

        private void frmTrainingEdit_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
            BindCmb();
            // Mode 0 shows the form empty, with the picker's current year and the first department
            // item.
            if (Flag == 1)
            {
                BindAnnualTraining();
            }
            else if (Flag == 2)
            {
                BindAnnualTraining();
                // In view mode the controls are disabled and the select and save buttons are
                // hidden, so the user cannot pick a trainee or save.
                StyleSet.ControlEnabled(false, this);
                btnSelect.Visible = false;
                btnSave.Visible = false;
            }
        }
    }
}
