/*
 * Backs an add/edit dialog for one maintenance-plan record, chosen by Flag. On load the form is
 * styled and filled: adding copies only the plan cycle from the service's latest record, while
 * editing copies every field from Model. Saving reads the controls back into Model and passes it
 * to the service's add or update call, and the dialog closes only when that call returns true. Any
 * exception in load or save is logged through ErrorHandler rather than thrown.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.GSPManage.MaintPlan;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.GSPManage.MaintainDevice
{
    public partial class frmMaintPlanEdit : frmEdit
    {
        /// <summary>
        /// The record being edited. It must be set before Load when Flag is 1. When adding it may
        /// be null, and GetValueFromFrom then creates it.
        /// </summary>
        public JXC_Gsp_MaintPlan Model { get; set; }
        /// <summary>
        /// 0 means add and 1 means edit. Any other value fills nothing on load, and save skips the
        /// service and shows the failure message.
        /// </summary>
        public int Flag { get; set; }
        MaintPlanService bll = new MaintPlanService();
        CommonService commonService = new CommonService();

        public frmMaintPlanEdit()
        {
            InitializeComponent();
        }

        private void frmMaintPlanEdit_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);

                SetValueToForm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "窗体加载失败！", ex, true);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime datatime = commonService.GetNow();
                GetValueFromFrom();
                bool IsSuccess = false;

                if (Flag == 0)//新增
                {
                    // Only new records get CreateTime. Formatting to a date string and parsing it
                    // back drops the time of day, so 14:35 becomes midnight of the same day.
                    Model.CreateTime = Convert.ToDateTime(datatime.ToString("yyyy-MM-dd"));
                    IsSuccess = bll.AddMaintPlan(Model);
                }
                else if (Flag == 1)//修改
                {
                    IsSuccess = bll.UpdateMaintPlan(Model);
                }

                if (IsSuccess)
                {
                    CommonUtil.ShowInformation("保存成功！");
                    // Setting DialogResult closes the form when it is shown with ShowDialog, and
                    // tells the caller to refresh.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    CommonUtil.ShowInformation("保存失败！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "保存失败！", ex, true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void cb_CheckedChanged(object sender, EventArgs e)
        {
            // Only the seven boxes in panelContent are scanned. cbIsAllPass sits in panelTop and
            // has no handler, so setting it here does not re-enter this method.
            foreach (Control c in this.panelContent.Controls)
            {
                if (c is CheckBox)
                {
                    CheckBox cb = c as CheckBox;
                    if (!cb.Checked)
                    {
                        this.cbIsAllPass.Checked = false;
                        return;
                    }
                }
            }
            this.cbIsAllPass.Checked = true;
        }

        public void SetValueToForm()
        {
            if (this.Flag == 0)
            {
                JXC_Gsp_MaintPlan LastMaintPlan = this.bll.GetLastModel();
                if (LastMaintPlan != null)
                {
                    // If no earlier plan exists, the designer default "0" stays in the box.
                    this.txtPlanCycle.Text = LastMaintPlan.PlanCycle.ToString();
                }
            }
            else if (this.Flag == 1)
            {
                txtPlanCycle.Text = Model.PlanCycle.ToString();
                cbIsAllPass.Checked = Model.IsAllPass;
                dtPassTime.Value = Model.PassTime;
                // Each assignment that changes a box fires cb_CheckedChanged, which recomputes
                // cbIsAllPass, so the IsAllPass loaded just above can be overwritten.
                cbIsDrugMaint.Checked = Model.IsDrugMaint;
                cbIsHumiture.Checked = Model.IsHumiture;
                cbIsApparatusReg.Checked = Model.IsApparatusReg;
                cbIsApparatusMaint.Checked = Model.IsApparatusMaint;
                cbIsDrugQualityArc.Checked = Model.IsDrugQualityArc;
                cbIsNearEffDrugTable.Checked = Model.IsNearEffDrugTable;
                cbIsDrugDisConQue.Checked = Model.IsDrugDisConQue;
            }
        }

        public void GetValueFromFrom()
        {
            if (Model == null)
            {
                Model = new JXC_Gsp_MaintPlan();
            }
            // The box allows at most nine integer digits and no decimals, so 999999999 fits in an
            // int. Empty text throws here, and btnSave_Click's catch logs it.
            Model.PlanCycle = Convert.ToInt32(txtPlanCycle.Text);
            Model.IsAllPass = cbIsAllPass.Checked;
            Model.PassTime = this.dtPassTime.Value;
            Model.IsDrugMaint = this.cbIsDrugMaint.Checked;
            Model.IsHumiture = this.cbIsHumiture.Checked;
            Model.IsApparatusReg = this.cbIsApparatusReg.Checked;
            Model.IsApparatusMaint = this.cbIsApparatusMaint.Checked;
            Model.IsDrugQualityArc = this.cbIsDrugQualityArc.Checked;
            Model.IsNearEffDrugTable = this.cbIsNearEffDrugTable.Checked;
            Model.IsDrugDisConQue = this.cbIsDrugDisConQue.Checked;
        }
    }
}
