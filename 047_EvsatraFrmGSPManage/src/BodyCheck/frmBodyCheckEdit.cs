/*
 * Edit dialog for one employee health-check record. On load it fills the sex, check-type and
 * work-type combo boxes with fixed lists. It then uses Flag to pick a mode: 0 adds a record, 1
 * edits one, and 2 shows one read-only. For edit and view, the caller must set Model first,
 * because BindBodyCheck copies it into the controls. Save copies every control into either a new
 * entity passed to bll.Add or the existing Model passed to bll.Update. On success it sets
 * DialogResult to OK, which closes the modal dialog and tells the caller to refresh.
 */
using System;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;

//实体引用
using Evsatra.Busi.Entity;

//类引用
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.QueryUser;
using Evsatra.Common.SysCommon;

using System.Collections.Generic;
using System.Data.SqlClient;

namespace Evsatra.Frm.GSPManage.BodyCheck
{
    public partial class frmBodyCheckEdit : frmEdit
    {
        //窗体数据操作参数
        //Flag=0   为增加
        //Flag=1   为修改
        //Flag=2   为显示
        public int Flag { get; set; }
        //记录当前所属的体检员工 
        public jxc_gsp_bodycheck Model { get; set; }

        /// <summary>
        /// Service instance owned by this form; only btnSave_Click uses it, for one Add or one
        /// Update per click.
        /// </summary>
        BodyCheckService bll = new BodyCheckService();

        public frmBodyCheckEdit()
        {
            // Builds the controls only; the combo boxes stay empty until frmBodyCheckEdit_Load
            // binds their lists.
            InitializeComponent();
        }

        /// <summary>
        /// The designer disables txtUserID and txtUserName, so the user cannot type into them; this
        /// picker is how they get filled in add mode.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            frmQueryUser _FrmQueryUser = new frmQueryUser();
            DialogResult dlgRst = _FrmQueryUser.ShowDialog();
            if (dlgRst == DialogResult.OK)
            {
                // An OK result can still come back without a selected user, so Model is checked
                // before its ID and name are copied.
                if (_FrmQueryUser.Model != null)
                {
                    txtUserName.Text = _FrmQueryUser.Model.UserName;
                    txtUserID.Text = _FrmQueryUser.Model.ID.ToString();
                    // After a successful pick, focus moves on through the form's tab order instead
                    // of staying on the button.
                    CommonUtil.SetControlFocus(GetNextControl(this, true));
                }
                else
                {
                    // No user was chosen, so the existing ID and name are kept and focus goes back
                    // to the name box.
                    CommonUtil.SetControlFocus(txtUserName);
                }
            }
            else
            {
                CommonUtil.SetControlFocus(txtUserName);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Flag 0 builds a new entity. Any other value, including 2, takes the update
                // branch and writes into Model, so Model must be non-null there. Otherwise the
                // resulting exception is caught and logged below.
                if (Flag == 0)
                {
                    jxc_gsp_bodycheck jshdbl = new jxc_gsp_bodycheck();

                    jshdbl.Code = txtCode.Text;
                    // .Date drops the time part, so only the calendar day picked in the yyyy-MM-dd
                    // picker is stored.
                    jshdbl.CheckDate = dtCheckDate.Value.Date; 
                    jshdbl.Hospital = txtHospital.Text; 
                    // Index 0 of each combo is the "请选择" placeholder, so only a real choice is
                    // stored. For example, picking B (index 2) stores "B", while leaving the
                    // placeholder stores an empty string.
                    jshdbl.CheckStyle = cmbCheckStyle.SelectedIndex > 0 ? ((ComboBoxItem)cmbCheckStyle.SelectedItem).Text.ToString() : string.Empty;
                    jshdbl.WorkStyle = cmbWorkStyle.SelectedIndex > 0 ? ((ComboBoxItem)cmbWorkStyle.SelectedItem).Text.ToString() : string.Empty;
                    // The ID box holds text written by the picker or by BindBodyCheck. Empty text
                    // becomes 0, meaning no employee was chosen.
                    jshdbl.UserID = string.IsNullOrEmpty(txtUserID.Text) ? 0 : Convert.ToInt32(txtUserID.Text);
                    jshdbl.UserName = txtUserName.Text;
                    jshdbl.Sex = cmbSex.SelectedIndex > 0 ? ((ComboBoxItem)cmbSex.SelectedItem).Text.ToString() : string.Empty; 
                    // numAge.Value is a decimal and is converted to the entity's int age.
                    jshdbl.Age = Convert.ToInt32(numAge.Value);
                    jshdbl.IdentityCard = txtIdentityCard.Text;
                    jshdbl.Employer = txtEmployer.Text;
                    jshdbl.CFactor = txtCFactor.Text;
                    jshdbl.EmployerHistory = txtEmployerHistory.Text; 
                    jshdbl.MedicalHistory = txtMedicalHistory.Text;

                    jshdbl.Height = txtHeight.Text;
                    jshdbl.Weight = txtWeight.Text;
                    jshdbl.Pulse = txtPulse.Text;
                    jshdbl.Kpa = txtKpa.Text;
                    jshdbl.Heart = txtHeart.Text;
                    jshdbl.Liver = txtLiver.Text;
                    jshdbl.Spleen = txtSpleen.Text;
                    jshdbl.Lungs = txtLungs.Text;
                    jshdbl.AllFours = txtAllFours.Text;
                    jshdbl.Thyroid = txtThyroid.Text;
                    jshdbl.LymphGland = txtLymphGland.Text;
                    jshdbl.Skin = txtSkin.Text;
                    jshdbl.Nerve = txtNerve.Text;
                    jshdbl.FirstSign = txtFirstSign.Text;

                    jshdbl.EyeLeft = txtEyeLeft.Text;
                    jshdbl.EyeRight = txtEyeRight.Text;
                    jshdbl.EarLeft = txtEarLeft.Text;
                    jshdbl.EarRight = txtEarRight.Text;
                    jshdbl.ColorVision = txtColorVision.Text;
                    jshdbl.Rays = txtRays.Text;
                    jshdbl.ECG = txtECG.Text;
                    jshdbl.StoolCheck = txtStoolCheck.Text;
                    jshdbl.BChao = txtBChao.Text;
                    jshdbl.Other = txtOther.Text;

                    jshdbl.BloodType = txtBloodType.Text;
                    jshdbl.HBsAg = txtHBsAg.Text;
                    jshdbl.SGPT = txtSGPT.Text;
                    jshdbl.BloodRT = txtBloodRT.Text;
                    jshdbl.UrineRT = txtUrineRT.Text;

                    jshdbl.Result = txtResult.Text;


                    jshdbl.SecondSign = txtSecondSign.Text;

                    // Add reports success as a bool. A false result only shows a message and
                    // leaves the dialog open so the user can retry.
                    if (bll.Add(jshdbl))
                    {
                        CommonUtil.ShowInformation("新增员工体检记录成功！");
                        // Setting DialogResult on a form shown with ShowDialog closes it and
                        // returns OK to the caller.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("新增员工体检记录失败！");
                    }
                }
                else
                {
                    // Edit mode changes the caller's own Model object in place. If Update returns
                    // false or throws, that object already holds the edited values even though the
                    // store may not.
                    Model.Code = txtCode.Text;
                    Model.CheckDate = dtCheckDate.Value.Date;
                    Model.Hospital = txtHospital.Text;
                    Model.CheckStyle = cmbCheckStyle.SelectedIndex > 0 ? ((ComboBoxItem)cmbCheckStyle.SelectedItem).Text.ToString() : string.Empty;
                    Model.WorkStyle = cmbWorkStyle.SelectedIndex > 0 ? ((ComboBoxItem)cmbWorkStyle.SelectedItem).Text.ToString() : string.Empty;
                    Model.UserID = string.IsNullOrEmpty(txtUserID.Text) ? 0 : Convert.ToInt32(txtUserID.Text);
                    Model.UserName = txtUserName.Text;
                    Model.Sex = cmbSex.SelectedIndex > 0 ? ((ComboBoxItem)cmbSex.SelectedItem).Text.ToString() : string.Empty;
                    Model.Age = Convert.ToInt32(numAge.Value);
                    Model.IdentityCard = txtIdentityCard.Text;
                    Model.Employer = txtEmployer.Text;
                    Model.CFactor = txtCFactor.Text;
                    Model.EmployerHistory = txtEmployerHistory.Text;
                    Model.MedicalHistory = txtMedicalHistory.Text;

                    Model.Height = txtHeight.Text;
                    Model.Weight = txtWeight.Text;
                    Model.Pulse = txtPulse.Text;
                    Model.Kpa = txtKpa.Text;
                    Model.Heart = txtHeart.Text;
                    Model.Liver = txtLiver.Text;
                    Model.Spleen = txtSpleen.Text;
                    Model.Lungs = txtLungs.Text;
                    Model.AllFours = txtAllFours.Text;
                    Model.Thyroid = txtThyroid.Text;
                    Model.LymphGland = txtLymphGland.Text;
                    Model.Skin = txtSkin.Text;
                    Model.Nerve = txtNerve.Text;
                    Model.FirstSign = txtFirstSign.Text;

                    Model.EyeLeft = txtEyeLeft.Text;
                    Model.EyeRight = txtEyeRight.Text;
                    Model.EarLeft = txtEarLeft.Text;
                    Model.EarRight = txtEarRight.Text;
                    Model.ColorVision = txtColorVision.Text;
                    Model.Rays = txtRays.Text;
                    Model.ECG = txtECG.Text;
                    Model.StoolCheck = txtStoolCheck.Text;
                    Model.BChao = txtBChao.Text;
                    Model.Other = txtOther.Text;

                    Model.BloodType = txtBloodType.Text;
                    Model.HBsAg = txtHBsAg.Text;
                    Model.SGPT = txtSGPT.Text;
                    Model.BloodRT = txtBloodRT.Text;
                    Model.UrineRT = txtUrineRT.Text;

                    Model.Result = txtResult.Text;


                    Model.SecondSign = txtSecondSign.Text;
                    // Update gets the same mutated instance, so its key fields come from whatever
                    // the caller loaded into Model.
                    if (bll.Update(Model))
                    {
                        CommonUtil.ShowInformation("员工体检记录修改成功！");
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("员工体检记录修改失败！");
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception from a conversion, a null Model or the service is logged through
                // ErrorHandler, and the dialog stays open.
                ErrorHandler.LogError("JXC.Frm.GSPManage", "保存失败!", ex, true);
                return;
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit is also the form's CancelButton and has DialogResult Cancel, so Esc and this
            // click both end the dialog with Cancel.
            this.Close();
        }

        /// <summary>
        /// Copies Model into every control. It needs a non-null Model and must run after BindCmb,
        /// because setting a combo's Text selects a matching item only once the lists are bound.
        /// </summary>
        private void BindBodyCheck()
        {
            txtCode.Text = Model.Code;
            // The picker only accepts dates from 1900-01-01 to 2050-12-31. A stored CheckDate
            // outside that range makes the Value setter throw.
            dtCheckDate.Value = Model.CheckDate;
            txtHospital.Text = Model.Hospital;
            // The stored display text (for example "A") selects the matching item. This works
            // because each item's Text and Value are identical.
            cmbCheckStyle.Text = Model.CheckStyle;
            cmbWorkStyle.Text = Model.WorkStyle;
            // An ID of 0 saved without a picked user shows here as "0". On the next save that text
            // converts back to 0.
            txtUserID.Text = Model.UserID.ToString();
            txtUserName.Text = Model.UserName;
            cmbSex.Text = Model.Sex;
            numAge.Value = Model.Age;
            txtIdentityCard.Text = Model.IdentityCard;
            txtEmployer.Text = Model.Employer;
            txtCFactor.Text = Model.CFactor;
            txtEmployerHistory.Text = Model.EmployerHistory;
            txtMedicalHistory.Text = Model.MedicalHistory;

            txtHeight.Text = Model.Height;
            txtWeight.Text = Model.Weight;
            txtPulse.Text = Model.Pulse;
            txtKpa.Text = Model.Kpa;
            txtHeart.Text = Model.Heart;
            txtLiver.Text = Model.Liver;
            txtSpleen.Text = Model.Spleen;
            txtLungs.Text = Model.Lungs;
            txtAllFours.Text = Model.AllFours;
            txtThyroid.Text = Model.Thyroid;
            txtLymphGland.Text = Model.LymphGland;
            txtSkin.Text = Model.Skin;
            txtNerve.Text = Model.Nerve;
            txtFirstSign.Text = Model.FirstSign;

            txtEyeLeft.Text = Model.EyeLeft;
            txtEyeRight.Text = Model.EyeRight;
            txtEarLeft.Text = Model.EarLeft;
            txtEarRight.Text = Model.EarRight;
            txtColorVision.Text = Model.ColorVision;
            txtRays.Text = Model.Rays;
            txtECG.Text = Model.ECG;
            txtStoolCheck.Text = Model.StoolCheck;
            txtBChao.Text = Model.BChao;
            txtOther.Text = Model.Other;

            txtBloodType.Text = Model.BloodType;
            txtHBsAg.Text = Model.HBsAg;
            txtSGPT.Text = Model.SGPT;
            txtBloodRT.Text = Model.BloodRT;
            txtUrineRT.Text = Model.UrineRT;

            txtResult.Text = Model.Result;


            txtSecondSign.Text = Model.SecondSign;
        }

        /// <summary>
        /// 绑定一些下拉形的ComboBox 
        /// </summary>
        private void BindCmb()
        {
            // Fills all three combo boxes; Load calls this before any Model values are written
            // into them.
            BindCmbSexList();
            BindCmbCheckStyleList();
            BindCmbWorkStyleList();
        }

        /// <summary>
        /// 检查类型
        /// </summary>
        /// <returns></returns>
        public List<ComboBoxItem> GetCmbCheckStyleList()
        {
            // The entry at index 0 must stay the placeholder, because the save code treats
            // SelectedIndex 0 as "nothing chosen".
            List<ComboBoxItem> cms = new List<ComboBoxItem>
            {
                new ComboBoxItem{Text="请选择",Value="请选择"},
                new ComboBoxItem{Text="A",Value="A"},
                new ComboBoxItem{Text="B",Value="B"},
                new ComboBoxItem{Text="C",Value="C"},
                new ComboBoxItem{Text="D",Value="D"}
            };
            return cms;
        }

        public void BindCmbCheckStyleList()
        {
            cmbCheckStyle.DataSource = GetCmbCheckStyleList();
            cmbCheckStyle.DisplayMember = "Text";
            cmbCheckStyle.ValueMember = "Value"; 
            // Selecting the placeholder value puts the combo at index 0, so a new record starts
            // with no check type.
            cmbCheckStyle.SelectedValue = "请选择";
        }

        /// <summary>
        /// 工种
        /// </summary>
        /// <returns></returns>
        public List<ComboBoxItem> GetCmbWorkStyleList()
        {
            // Same layout as the check-type list: the placeholder at index 0, then the real
            // choices, each with matching Text and Value.
            List<ComboBoxItem> cms = new List<ComboBoxItem>
            {
                new ComboBoxItem{Text="请选择",Value="请选择"},
                new ComboBoxItem{Text="普通工种",Value="普通工种"}, 
                new ComboBoxItem{Text="特殊工种",Value="特殊工种"}
            };
            return cms;
        }

        public void BindCmbWorkStyleList()
        {
            cmbWorkStyle.DataSource = GetCmbWorkStyleList();
            cmbWorkStyle.DisplayMember = "Text";
            cmbWorkStyle.ValueMember = "Value"; 
            // Starts on the placeholder, so saving without a choice stores an empty work type.
            cmbWorkStyle.SelectedValue = "请选择";
        }

        /// <summary>
        /// 性别
        /// </summary>
        /// <returns></returns>
        public List<ComboBoxItem> GetCmbSexList()
        {
            // Placeholder first, then the two sex options. The save code relies on that index-0
            // position.
            List<ComboBoxItem> cms = new List<ComboBoxItem>
            {
                new ComboBoxItem{Text="请选择",Value="请选择"},
                new ComboBoxItem{Text="男",Value="男"},
                new ComboBoxItem{Text="女",Value="女"}
            };
            return cms;
        }

        public void BindCmbSexList()
        {
            cmbSex.DataSource = GetCmbSexList();
            cmbSex.DisplayMember = "Text";
            cmbSex.ValueMember = "Value";
            // Starts on the placeholder; in edit and view modes BindBodyCheck later replaces it
            // with the stored text.
            cmbSex.SelectedValue = "请选择";
        }

        /// <summary>  
        /// 加载完毕  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void frmBodyCheckEdit_Load(object sender, EventArgs e)
        {
            // Applies the shared edit-form styling before data is bound.
            StyleSet.SetfrmEdit(this);

            // Lists are bound first so that BindBodyCheck can select stored combo values by their
            // text.
            BindCmb();

            // Flag 0 skips binding and leaves the defaults: placeholders, age 1, and the picker's
            // initial date.
            if (Flag == 1)
            {
                BindBodyCheck();

            }
            else if (Flag == 2)
            {
                BindBodyCheck();
                // View mode disables every control. It also hides the picker and save buttons so
                // nothing can change or be written back. Only closing remains available.
                StyleSet.ControlEnabled(false, this);
                btnSelect.Visible = false;
                btnSave.Visible = false;
            }
        }
    }
}
