/*
 * Edits one store cleanliness-inspection record: six pass/fail checkboxes and three signer
 * dropdowns, held in Model. The caller sets Flag and, for an existing record, Model before showing
 * the form; on load the signer lists are bound, then Model is copied into the controls. Save
 * copies the controls back into Model and sends it to CleanRecordService as an add or an update,
 * closing with DialogResult.OK only when the service reports success. When the global password
 * setting is on, choosing a signer other than the logged-in user needs that user's password, and a
 * refusal puts back the signer held in Model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Evsatra.Base.UserCrl.BaseCrl;

using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;

using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.GSPManage.CleanRecord
{
    /// <summary>
    /// 门店清洁检查记录表
    /// </summary>
    public partial class frmCleanRecordEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Record being edited; read in SetValueToForm and written in GetValueFromFrom. For a new
        /// record (Flag 0) it is replaced on load, so a value set by the caller is discarded.
        /// </summary>
        public Evsatra.Busi.Entity.JXC_Gsp_CleanRecord Model { get; set; }

        /// <summary>
        /// Mode chosen by the caller: 0 creates a record, 1 updates one, 2 only displays one. Any
        /// other value leaves the controls empty, and Save then reports failure.
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// Data service that performs the add and update calls for the record.
        /// </summary>
        private CleanRecordService bll = new CleanRecordService();
        private CommonService commonService = new CommonService();

        public frmCleanRecordEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the signer lists are bound before SetValueToForm assigns combo Text, so
        /// the stored names are set on combos that already hold the user list.
        /// </summary>
        private void frmCleanRecordEdit_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);

                BindCmb();

                SetValueToForm();
                // In display mode, every control is disabled and Save is hidden, so only Close
                // remains usable.
                if (this.Flag == 2)
                {
                    //为详细时禁用控件
                    StyleSet.ControlEnabled(false, this);

                    btnSave.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Load errors are logged here rather than thrown, so the form can still open with
                // empty or partly filled controls.
                ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体加载失败！", ex, true);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Time is fetched before the controls are read; it is used only as CreateTime for
                // a new record.
                DateTime dtNow = commonService.GetNow();

                GetValueFromFrom();

                bool blresult = false;

                // For example, with Flag 0 the record gets CreateTime and is added; with Flag 1 it
                // is updated with its CreateTime left as loaded. Flag 2 reaches neither branch, so
                // blresult stays false.
                if (this.Flag == 0)
                {
                    Model.CreateTime = dtNow;
                    blresult = bll.AddCleanRecord(Model);
                }
                else if (Flag == 1)
                {
                    blresult = bll.UpdateCleanRecord(Model);
                }
                if (blresult)
                {
                    CommonUtil.ShowInformation("保存成功！");
                    // Setting DialogResult on a modal form closes it, so the caller sees OK only
                    // after a successful save. On failure the form stays open with the entered
                    // values.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    CommonUtil.ShowInformation("保存失败！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "保存失败！", ex, true);
            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel and makes it the form's
        /// CancelButton, so Esc closes the form the same way.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 为界面赋值
        /// </summary>
        public void SetValueToForm()
        {
            // A new record starts from a fresh entity; the checkboxes and combos keep the state
            // they had after binding.
            if (Flag == 0)
            {
                //新建

                Model = new JXC_Gsp_CleanRecord();

            }
            else if (Flag == 1 || Flag == 2)
            {
                //修改或详细

                this.cbisBillboard.Checked = Model.IsBillboard;
                this.cbisBusiness.Checked = Model.IsBusiness;
                this.cbisCounter.Checked = Model.IsCounter;
                this.cbisRoad.Checked = Model.IsRoad;
                this.cbisTrash.Checked = Model.IsTrash;
                this.cbisYinAndYang.Checked = Model.IsYinAndYang;

                // An empty stored signer is shown as the "请选择" placeholder so the combo does not
                // show a blank name in edit mode.
                this.cmbBCorpPerson.Text = string.IsNullOrEmpty(Model.CorpPerson) ? "请选择" : Model.CorpPerson;
                this.cmbBQualityManager.Text = string.IsNullOrEmpty(Model.QualityManager) ? "请选择" : Model.QualityManager;
                this.cmbBSalesClerk.Text = string.IsNullOrEmpty(Model.SalesClerk) ? "请选择" : Model.SalesClerk;

                // Display mode overwrites the three placeholder assignments above with the raw
                // stored names, so an empty signer is shown as empty text rather than "请选择".
                if (Flag == 2)
                {
                    this.cmbBCorpPerson.Text = Model.CorpPerson;
                    this.cmbBQualityManager.Text = Model.QualityManager;
                    this.cmbBSalesClerk.Text = Model.SalesClerk;
                }

            }
        }

        /// <summary>
        /// 获取界面的信息到Model中
        /// </summary>
        public void GetValueFromFrom()
        {
            // Creates a Model if none was set, so Save works even if SetValueToForm never ran.
            if (Model == null)
            {
                Model = new JXC_Gsp_CleanRecord();
            }

            Model.IsBillboard = this.cbisBillboard.Checked;
            Model.IsBusiness = this.cbisBusiness.Checked;
            Model.IsCounter = this.cbisCounter.Checked;
            Model.IsRoad = this.cbisRoad.Checked;
            Model.IsTrash = this.cbisTrash.Checked;
            Model.IsYinAndYang = this.cbisYinAndYang.Checked;

            // Signers are stored by display text, not ValueMember. The text the combo shows is
            // saved, except the "请选择" placeholder, which is saved as empty.
            Model.CorpPerson = this.cmbBCorpPerson.Text == "请选择" ? string.Empty : this.cmbBCorpPerson.Text;
            Model.QualityManager = this.cmbBQualityManager.Text == "请选择" ? string.Empty : this.cmbBQualityManager.Text;
            Model.SalesClerk = this.cmbBSalesClerk.Text == "请选择" ? string.Empty : this.cmbBSalesClerk.Text;
        }

        /// <summary>
        /// 绑定cmb
        /// </summary>
        private void BindCmb()
        {
            // The user list is fetched once per combo, so each combo is bound to its own list
            // object. If one list object were bound to all three, they would share one position in
            // the form's BindingContext and change selection together.
            ComboBoxItemService comboBoxItemService = new ComboBoxItemService();

            List<ComboBoxItem> list = comboBoxItemService.GetUserList(0);
            this.cmbBCorpPerson.DataSource = list;
            this.cmbBCorpPerson.DisplayMember = "Text";
            this.cmbBCorpPerson.ValueMember = "Value";


            list = comboBoxItemService.GetUserList(0);
            this.cmbBQualityManager.DataSource = list;
            this.cmbBQualityManager.DisplayMember = "Text";
            this.cmbBQualityManager.ValueMember = "Value";

            list = comboBoxItemService.GetUserList(0);
            this.cmbBSalesClerk.DataSource = list;
            this.cmbBSalesClerk.DisplayMember = "Text";
            this.cmbBSalesClerk.ValueMember = "Value";
        }

        #region ToolTip提示
        /// <summary>
        /// Each entry into a checkbox creates a new ToolTip carrying that checkbox's standard:
        /// shown at once (InitialDelay 0), hidden after 5000 ms, with a 500 ms delay before it
        /// shows again. The five handlers below follow the same pattern.
        /// </summary>
        private void cbisRoad_MouseEnter(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 0;
            tp.ReshowDelay = 500;
            tp.ShowAlways = true;
            tp.IsBalloon = true;
            tp.SetToolTip(this.cbisRoad, "道路：无垃圾杂物，无积水、积尘，随时保证干净整洁。");
        }

        private void cbisTrash_MouseEnter(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 0;
            tp.ReshowDelay = 500;
            tp.ShowAlways = true;
            tp.IsBalloon = true;
            tp.SetToolTip(this.cbisTrash, "垃圾桶弃放点：无异味，定期清理，绝不许蚊蝇孽生。");
        }

        private void cbisYinAndYang_MouseEnter(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 0;
            tp.ReshowDelay = 500;
            tp.ShowAlways = true;
            tp.IsBalloon = true;
            tp.SetToolTip(this.cbisYinAndYang, "阴阳沟：无杂物，无污水积流，随时保持畅通。");
        }

        private void cbisBillboard_MouseEnter(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 0;
            tp.ReshowDelay = 500;
            tp.ShowAlways = true;
            tp.IsBalloon = true;
            tp.SetToolTip(this.cbisBillboard, "广告牌、招牌、外墙：无积尘、无明显污渍，定期进行清理。");
        }

        private void cbisBusiness_MouseEnter(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 0;
            tp.ReshowDelay = 500;
            tp.ShowAlways = true;
            tp.IsBalloon = true;
            tp.SetToolTip(this.cbisBusiness, "操作区：窗明壁净见本色，无浮尘;无霉斑、无渗漏、无不清洁死角，地面光滑、平整、清洁、无积水、无杂物。");
        }

        private void cbisCounter_MouseEnter(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 0;
            tp.ReshowDelay = 500;
            tp.ShowAlways = true;
            tp.IsBalloon = true;
            tp.SetToolTip(this.cbisCounter, "陈列货架、柜台：清洁卫生、无杂物。");
        }

        #endregion

        #region 签字验证
        /// <summary>
        /// Runs only when the user commits a choice in the list, not when code assigns Text, so
        /// values set in SetValueToForm or by the revert below do not trigger verification. The two
        /// handlers after this one follow the same steps for their own combo and Model field.
        /// </summary>
        private void cmbBCorpPerson_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {

                // Verification applies only when the global password setting is on; otherwise any
                // user can be picked freely.
                if (Global.GetInstance().PerAutPwd)
                {
                    // Choosing the first entry (index 0) is never verified.
                    if (cmbBCorpPerson.SelectedIndex > 0)
                    {
                        //判断签字人是否是系统登陆用户
                        if (this.cmbBCorpPerson.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                        {
                            //签字验证
                            Evsatra.Common.UserDataCrl.AutPwd.frmAutPwd frmAutPwd1 = new Evsatra.Common.UserDataCrl.AutPwd.frmAutPwd();
                            frmAutPwd1.UserName = this.cmbBCorpPerson.Text.Trim();

                            DialogResult resultAutPwd = frmAutPwd1.ShowDialog();
                            if (resultAutPwd == DialogResult.OK)
                            {
                                CommonUtil.ShowInformation("验证通过!");
                            }
                            else
                            {
                                //取消默认原来的值
                                this.cmbBCorpPerson.Text = string.IsNullOrEmpty(Model.CorpPerson) ? "请选择" : Model.CorpPerson;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "签字验证出错！", ex, true);
            }
        }

        private void cmbBQualityManager_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {

                // Same gate as for the company head: verification only when the global password
                // setting is on.
                if (Global.GetInstance().PerAutPwd)
                {
                    if (cmbBQualityManager.SelectedIndex > 0)
                    {
                        //判断签字人是否是系统登陆用户
                        if (this.cmbBQualityManager.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                        {
                            //签字验证
                            Evsatra.Common.UserDataCrl.AutPwd.frmAutPwd frmAutPwd1 = new Evsatra.Common.UserDataCrl.AutPwd.frmAutPwd();
                            frmAutPwd1.UserName = this.cmbBQualityManager.Text.Trim();

                            DialogResult resultAutPwd = frmAutPwd1.ShowDialog();
                            if (resultAutPwd == DialogResult.OK)
                            {
                                CommonUtil.ShowInformation("验证通过!");
                            }
                            else
                            {
                                //取消默认原来的值
                                this.cmbBQualityManager.Text = string.IsNullOrEmpty(Model.QualityManager) ? "请选择" : Model.QualityManager;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "签字验证出错！", ex, true);
            }
        }

        private void cmbBSalesClerk_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {

                // Same gate and steps for the salesclerk signer.
                if (Global.GetInstance().PerAutPwd)
                {
                    if (cmbBSalesClerk.SelectedIndex > 0)
                    {
                        //判断签字人是否是系统登陆用户
                        if (this.cmbBSalesClerk.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                        {
                            //签字验证
                            Evsatra.Common.UserDataCrl.AutPwd.frmAutPwd frmAutPwd1 = new Evsatra.Common.UserDataCrl.AutPwd.frmAutPwd();
                            frmAutPwd1.UserName = this.cmbBSalesClerk.Text.Trim();

                            DialogResult resultAutPwd = frmAutPwd1.ShowDialog();
                            if (resultAutPwd == DialogResult.OK)
                            {
                                CommonUtil.ShowInformation("验证通过!");
                            }
                            else
                            {
                                //取消默认原来的值
                                this.cmbBSalesClerk.Text = string.IsNullOrEmpty(Model.SalesClerk) ? "请选择" : Model.SalesClerk;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "签字验证出错！", ex, true);
            }
        }
        #endregion
    }
}
