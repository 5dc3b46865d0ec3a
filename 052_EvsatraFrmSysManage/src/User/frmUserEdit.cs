/*
 * Edits one user record in a dialog whose behaviour depends on the public flag field: 0 adds, 1
 * edits, 2 shows the record read-only with a confirm button, and 3 shows it with only a close
 * button. On load the form fills its drop-downs and the left role list, copies the caller's model
 * into the controls, and then sets control states for the mode. Save validates the controls,
 * copies them back into model, and writes it through JXC_S_UserService. It then rewrites the
 * user's role links from the right-hand list as one batch of SQL statements. Leave handlers give
 * early warnings through the shared ErrorProvider, and ValidateControl repeats those checks at
 * save time.
 */
using System;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using System.Collections.Generic;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.SysManage.User
{
    /// <summary>
    /// 编辑界面
    /// </summary>
    public partial class frmUserEdit : frmEdit
    {
        #region 方法
        /// <summary>
        /// The caller sets this before the form loads in modes 1 to 3; in add mode GetModelFromFrm
        /// creates it when it is null, and every save branch writes this instance.
        /// </summary>
        public JXC_S_User model;
        JXC_S_UserService userService = new JXC_S_UserService();
        /// <summary>
        /// Passed to IsRepeat together with the entered staff code or login name; it stays 0 in add
        /// mode and takes model.ID once BindModelToForm runs.
        /// </summary>
        int? UserID = 0;
        List<ListViewItem> listOldItem = new List<ListViewItem>();//原来的用户关联角色
        /// <summary>
        /// Set by BindExists when the user's current roles cannot be read; edit-mode save then
        /// leaves the stored role links alone, because the delete-then-insert in AddUserRoleList
        /// would otherwise replace them with an incomplete right-hand list.
        /// </summary>
        bool roleLoadFailed = false;//原有角色加载失败时不更新用户角色
        /// <summary>
        /// Load, save, ControlEnable and the save error message all branch on this value, so the
        /// caller must set it before the form is shown.
        /// </summary>
        public int flag = 0;

        public frmUserEdit()
        {
            //初始化控件
            InitializeComponent();
        }
        /// <summary>加载界面</summary>
        private void frmUserEdit_Load(object sender, EventArgs e)
        {
            // The steps run in a fixed order: the left role list is filled before BindModelToForm
            // so FilterLeft can remove assigned roles from it. Any exception is logged, and the
            // form stays open with whatever was bound so far.
            try
            {
                #region 界面加载
                //通用界面样式设置
                StyleSet.SetfrmEdit(this);
                //绑定婚姻状态
                BindMaritalStatus();
                //绑定岗位
                BindUserType();
                //绑定药师类型
                BindPharmacistType();
                //绑定左侧角色
                lvBLeft.Items.AddRange(GetAllItem().ToArray());
                //判断是新增界面还是编辑界面
                if (flag == 0)
                {
                    // New users get the MD5 hash of a fixed default password in the hidden,
                    // read-only password box, and GetModelFromFrm copies it into model.Password.
                    txtPassword.Text = Secret.MD5("123456");
                    UserID = 0;
                    // Proposes the next staff code as one more than the service's current maximum,
                    // e.g. a maximum of 57 gives "58"; the user may still change it, and
                    // txtStaffCode_Leave checks it for duplicates.
                    txtStaffCode.Text = (userService.GetMaxStaffCode() + 1).ToString();
                }
                else
                {
                    // In modes 1 to 3 the controls come from model; if model is null nothing is
                    // bound, and the add-mode defaults above are not applied either.
                    this.BindModelToForm();
                }
                // Runs after binding so FrmRoleBtnEnable sees the filled role lists. The explicit
                // handler call that follows is needed because assigning Checked its current value
                // raises no CheckedChanged, so the role panel would otherwise keep its designer
                // visibility.
                this.ControlEnable();

                //按管理端权限显示角色面板
                cbIsUseSysPerm_CheckedChanged(null, null);

                // Edit mode disables the login name, matching the footer tip that it cannot change
                // once added; this must come after ControlEnable, whose FrmControlsEnable(true)
                // would turn the box back on.
                if (flag == 1)
                {
                    txtLoginName.Enabled = false;
                }
                #endregion

                #region 优惠价销售绑定
                // Repeats what cbIsSaler_CheckedChanged does, since binding may not have raised
                // that event; the box is then cleared and re-checked only from the stored access
                // list.
                cbPreferentialPrice.Visible = cbIsSaler.Checked;
                cbPreferentialPrice.Checked = false;
                if (model!=null)
                { 
                    if(!string.IsNullOrEmpty(model.AccessList))
                    {
                        // The preferential-price right is kept as the token "001;" inside
                        // AccessList, and any list containing it checks the box.
                        if(model.AccessList.Contains("001;"))
                        {
                            cbPreferentialPrice.Checked=true;
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "用户信息加载失败！", ex, true);
            }
        }
        /// <summary>保存</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved when validation fails; ValidateControl has already marked the
                // first control that failed.
                if (this.ValidateControl() == true)
                {
                    bool ReturnFlag = false;
                    // The controls are copied into model before the mode-specific write, so every
                    // branch sends the edited values.
                    this.GetModelFromFrm();
                    if (flag == 0)
                    {
                        ReturnFlag = userService.Add(model);
                        //添加成功，并且使用管理端设置
                        if (ReturnFlag == true && model.IsUseSysPerm == true)
                        {
                            // Add does not hand back the new ID here, so it is taken as the
                            // largest user ID right after the insert; role links are written only
                            // when management-side permission is on.
                            this.AddUserRoleList(userService.GetMaxUserID().ToString());
                        }
                    }
                    else if (flag == 1)
                    {
                        // The role links below are rewritten whatever Update returns, unless the
                        // original roles failed to load; with management permission off,
                        // AddUserRoleList then deletes all of the user's role links.
                        ReturnFlag = userService.Update(model);
                        if (!roleLoadFailed)
                        {
                            this.AddUserRoleList(model.ID.ToString());
                        }
                    }
                    else if (flag == 2)
                    {
                        // The confirm button of mode 2 stores the record with State set to 1.
                        model.State = 1;
                        ReturnFlag = userService.Update(model);
                    }
                    if (ReturnFlag == true)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // On a false result the dialog result becomes Retry and Close is not
                        // called here.
                        this.DialogResult = DialogResult.Retry;
                    }

                }
            }
            catch (Exception ex)
            {
                // The logged message depends only on whether the form was adding.
                if (flag == 0)
                {
                    ErrorHandler.LogError("JXC.Frm.SysManage.User", "用户信息添加失败！", ex, true);
                }
                else
                {
                    ErrorHandler.LogError("JXC.Frm.SysManage.User", "用户信息更新失败！", ex, true);
                }
            }
        }
        /// <summary>重置</summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // In add mode no model exists yet, so an empty one is created to give BindModelToForm
            // an instance to copy from; in other modes the last loaded values are restored.
            if (model == null)
            {
                model = new JXC_S_User();
            }
            this.BindModelToForm();
        }
        /// <summary>取消</summary>
        private void btnBCancel_Click(object sender, EventArgs e)
        {
            // btnBCancel is also the form's CancelButton, so pressing Esc ends up here as well.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>验证员工代号是否重复</summary>
        private void txtStaffCode_Leave(object sender, EventArgs e)
        {
            // Leave-time checks only show a mark through the ErrorProvider and do not hold focus;
            // ValidateControl repeats them on save.
            if (string.IsNullOrEmpty(this.txtStaffCode.Text))
            {
                error.SetError(txtStaffCode, "员工代号不能为空！");
                return;
            }
            else if (userService.IsRepeat(UserID, CommonUtil.InputText(this.txtStaffCode.Text), false))
            {
                // The last IsRepeat argument is false for staff codes and true for login names
                // throughout this form.
                error.SetError(txtStaffCode, "员工代号不能重复！");
                return;
            }
            else
            {
                // Clear removes every mark the provider shows, not only the one on this box.
                error.Clear();
            }
        }
        /// <summary>姓名离开</summary>
        private void txtUserName_Leave(object sender, EventArgs e)
        {
            // The designer also wires this handler to the ID-card box's Leave event, so leaving
            // either box can fill an empty login name.
            if (!string.IsNullOrEmpty(this.txtUserName.Text))
            {
                error.Clear();
                //登录名称为”员工姓名拼音码“,登录帐号唯一
                if (string.IsNullOrEmpty(this.txtLoginName.Text))
                {
                    // Suggests the login name as the upper-cased pinyin text from ConvertToPy, and
                    // only when the box is empty, so a typed or bound name is never overwritten.
                    this.txtLoginName.Text = ConvertToPy.Convert(this.txtUserName.Text).ToUpper();
                }
            }
        }
        /// <summary>验证用户账号是否重复</summary>
        private void txtLoginName_Leave(object sender, EventArgs e)
        {
            // The designer also wires this handler to the post box's Leave event; a null UserID is
            // sent to IsRepeat as 0.
            if (string.IsNullOrEmpty(this.txtLoginName.Text))
            {
                error.SetError(txtLoginName, "用户帐号不能为空！");
                return;
            }
            else if (userService.IsRepeat(UserID == null ? 0 : UserID, CommonUtil.InputText(this.txtLoginName.Text), true))
            {
                error.SetError(txtLoginName, "员工帐号不能重复！");
                return;
            }
            else
            {
                error.Clear();
            }
        }
        /// <summary>绑定婚姻状态</summary>
        public void BindMaritalStatus()
        {
            // Values are the strings "0" to "3"; GetModelFromFrm converts the selected one with
            // Convert.ToInt32, so "2" is stored as MaritalStatus 2.
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            list.Add(new ComboBoxItem { Value = "0", Text = "未婚" });
            list.Add(new ComboBoxItem { Value = "1", Text = "已婚" });
            list.Add(new ComboBoxItem { Value = "2", Text = "离异" });
            list.Add(new ComboBoxItem { Value = "3", Text = "丧偶" });
            this.cbMaritalStatus.DataSource = list;
            cbMaritalStatus.DisplayMember = "Text";
            cbMaritalStatus.ValueMember = "Value";
        }
        /// <summary>绑定岗位</summary>
        public void BindUserType()
        {
            ComboBoxItemService customTypeSvc = new Evsatra.Common.SysCommon.ComboBoxItemService();
            // Options come from the shared key list "PostSet"; each Value must convert to an int,
            // because GetModelFromFrm stores it through Convert.ToInt32.
            List<ComboBoxItem> list = customTypeSvc.GetKeyList(0, "PostSet");
            this.cbUserType.DataSource = list;
            cbUserType.DisplayMember = "Text";
            cbUserType.ValueMember = "Value";
        }

        /// <summary>绑定药师类型</summary>
        public void BindPharmacistType()
        {
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            // "0" is the placeholder entry, so leaving it selected saves IsDoctor as 0.
            list.Add(new ComboBoxItem { Value = "0", Text = "请选择" });
            list.Add(new ComboBoxItem { Value = "1", Text = "药师" });
            list.Add(new ComboBoxItem { Value = "2", Text = "执业药师" });
            list.Add(new ComboBoxItem { Value = "3", Text = "从业药师" });
            this.cbPharmacist.DataSource = list;
            cbPharmacist.DisplayMember = "Text";
            cbPharmacist.ValueMember = "Value";
        }
        /// <summary>绑定界面</summary>
        public void BindModelToForm()
        {
            if (model != null)
            {
                UserID = model.ID;
                // The Tag carries the record ID, and GetModelFromFrm reads the ID back from it on
                // save.
                txtStaffCode.Tag = model.ID;
                txtUserName.Text = model.UserName;
                txtLoginName.Text = model.LoginName;
                txtStaffCode.Text = model.StaffCode;
                cbUserType.SelectedValue = model.UserType;
                txtPassword.Text = model.Password;
                // Sex true means female, matching GetModelFromFrm, which stores rdoFemale.Checked.
                if (model.Sex == true)
                {
                    rdoFemale.Checked = true;
                }
                else
                {
                    rdoMale.Checked = true;
                }
                // When these check boxes change value, their CheckedChanged handlers run and
                // update the preferential-price box and the role panel.
                cbIsSaler.Checked = model.IsSaler;
                cbPharmacist.SelectedValueEX = model.IsDoctor;
                cbIsUseSysPerm.Checked = model.IsUseSysPerm;
                cbMaritalStatus.SelectedValueEX_Int = model.MaritalStatus;
                cbUserType.SelectedValueEX = model.UserType;
                // Null becomes an empty string for these four fields; the education fields below
                // are assigned as they are.
                txtIDCard.Text = model.IDCardNo == null ? "" : model.IDCardNo;
                txtAddress.Text = model.Address == null ? "" : model.Address;
                txtPost.Text = model.Post == null ? "" : model.Post;
                txtPhone.Text = model.Phone == null ? "" : model.Phone;
                txtEduBkg.Text = model.EduBkg;
                txtSpeSub.Text = model.SpeSub;
                txtGraSchool.Text = model.GraSchool;
                txtProTeck.Text = model.ProTeck;
                // DateTime.MinValue marks an unset birthday; assigning it would fall below the
                // picker's MinDate and throw, so the picker keeps its current value instead.
                if (model.Birthday != DateTime.MinValue)
                {
                    dtpBirthday.Value = model.Birthday;
                }
                // Assigned roles go into the right list first, and then their role IDs are removed
                // from the left list, so an assigned role is not offered again on the left.
                this.BindExists(UserID);
                this.FilterLeft();
            }
        }
        /// <summary>从界面获取数据</summary>
        public void GetModelFromFrm()
        {
            if (model == null)
            {
                model = new JXC_S_User();
            }
            // In add mode the Tag is null, so model.ID is not set here; when both checks pass,
            // e.g. a Tag of 42 gives model.ID 42.
            if (txtStaffCode.Tag != null && !string.IsNullOrEmpty(this.txtStaffCode.Text.Trim()))
            {
                model.ID = Convert.ToInt32(txtStaffCode.Tag.ToString().Trim());
            }
            model.LoginName = txtLoginName.Text.Trim();
            // In add mode this is the default hash set on load; in edit mode it is the stored
            // value bound from model.
            model.Password = txtPassword.Text.Trim();
            model.UserName = this.txtUserName.Text.Trim();
            model.Birthday = this.dtpBirthday.Value;
            model.StaffCode = this.txtStaffCode.Text.Trim();
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty drop-down saves 0
            // instead of failing.
            model.UserType = Convert.ToInt32(cbUserType.SelectedValue);
            model.Sex = this.rdoFemale.Checked;
            model.IsSaler = this.cbIsSaler.Checked;
            model.IsDoctor = Convert.ToInt32(cbPharmacist.SelectedValue);
            model.IsUseSysPerm = this.cbIsUseSysPerm.Checked;
            model.MaritalStatus = Convert.ToInt32(cbMaritalStatus.SelectedValue);
            model.IDCardNo = txtIDCard.Text;
            model.Address = txtAddress.Text;
            model.Post = txtPost.Text;
            model.Phone = txtPhone.Text;
            model.EduBkg = txtEduBkg.Text;
            model.SpeSub = txtSpeSub.Text;
            model.GraSchool = txtGraSchool.Text;
            model.ProTeck = txtProTeck.Text;


            #region 优惠价销售
            // Visible is false whenever cashier permission is off, which keeps the right only for
            // cashier users. When it is set, AccessList becomes exactly "001;", replacing any
            // other entries; otherwise only that token is removed, e.g. "001;" becomes "".
            if (cbPreferentialPrice.Checked && cbPreferentialPrice.Visible)
            {
                model.AccessList = "001;";
            }
            else
            {
                if (!string.IsNullOrEmpty(model.AccessList))
                {
                    model.AccessList = model.AccessList.Replace("001;", "");
                }
            }
            #endregion
        }
        /// <summary>验证界面</summary>
        public bool ValidateControl()
        {
            // Old marks are cleared so only the first failing check shows; the checks run in field
            // order and return at the first failure.
            this.error.Clear();

            //员工代号验证
            if (string.IsNullOrEmpty(this.txtStaffCode.Text.Trim()))
            {
                CommonUtil.SetError(error, txtStaffCode, "员工代号不能为空");
                return false;
            }

            //员工代号重复
            if (userService.IsRepeat(UserID, CommonUtil.InputText(this.txtStaffCode.Text), false))
            {
                CommonUtil.SetError(error, txtStaffCode, "员工代号不能重复！");
                return false;
            }

            //姓名验证
            if (string.IsNullOrEmpty(this.txtUserName.Text.Trim()))
            {
                CommonUtil.SetError(error, txtUserName, "姓名不能为空");
                return false;
            }
            //登录账号
            if (string.IsNullOrEmpty(this.txtLoginName.Text.Trim()))
            {
                CommonUtil.SetError(error, txtLoginName, "账号不能为空");
                return false;
            }
            // A null UserID is sent as 0, as in txtLoginName_Leave.
            if (userService.IsRepeat(UserID == null ? 0 : UserID, CommonUtil.InputText(this.txtLoginName.Text), true))
            {
                CommonUtil.SetError(error, txtLoginName, "员工帐号不能重复！");
                return false;
            }
            //身份证验证
            if (!string.IsNullOrEmpty(this.txtIDCard.Text))
            {
                // The ID card is optional, but any non-empty entry must trim to 15 or 18
                // characters, so text made only of spaces fails the length rule.
                string errMsg = "";
                if (this.txtIDCard.Text.Trim().Length == 15)
                {
                    if (!this.CheckIDCard15(txtIDCard.Text.Trim(), out errMsg))
                    {
                        CommonUtil.SetError(error, this.txtIDCard, errMsg);
                        // Focus moves to the ID-card box so the user can correct it directly.
                        CommonUtil.SetControlFocus(txtIDCard);
                        return false;
                    }
                }
                else if (this.txtIDCard.Text.Trim().Length == 18)
                {
                    if (!this.CheckIDCard18(txtIDCard.Text.Trim(), out errMsg))
                    {
                        CommonUtil.SetError(error, this.txtIDCard, errMsg);
                        CommonUtil.SetControlFocus(txtIDCard);
                        return false;
                    }
                }
                else
                {
                    CommonUtil.SetError(error, this.txtIDCard, "身份证为15位或者18位！");
                    CommonUtil.SetControlFocus(txtIDCard);
                    return false;
                }
            }
            return true;
        }
        /// <summary>检查18位身份证</summary>
        private bool CheckIDCard18(string Id, out string errMsg)
        {
            long n = 0;
            errMsg = "";
            // The first 17 characters must parse as a long of at least 10^16, i.e. 17 digits with
            // a non-zero first digit. The whole ID, with x or X turned into 0, must also parse, so
            // the last character may be a digit or x.
            if (long.TryParse(Id.Remove(17), out n) == false || Math.Pow(10, 16) > n || long.TryParse(Id.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                errMsg = "数字验证错误";
                return false;
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // Passes when the first two characters occur anywhere in this x-separated list.
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;
            }
            // E.g. "19900315" becomes "199003-15" and then "1990-03-15"; inserting at 6 first
            // keeps index 4 between year and month. TryParse then reads it with the current
            // culture's rules.
            string birth = Id.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;
            }
            // The check character is the well-known mod-11 scheme: the 17 digits are multiplied by
            // these weights and summed, and the remainder mod 11 picks the expected character from
            // this table.
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            char[] Ai = Id.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            // E.g. a sum of 293 leaves 7, so the 18th character must be "5"; a remainder of 2 maps
            // to "x", and because the input is lowercased, "X" also matches.
            Math.DivRem(sum, 11, out y);
            if (arrVarifyCode[y] != Id.Substring(17, 1).ToLower())
            {
                errMsg = "身份证校验码错误";
                return false;
            }
            return true;
        }
        /// <summary>检查15位身份证</summary>
        private bool CheckIDCard15(string Id, out string errMsg)
        {
            long n = 0;
            errMsg = "";
            // All 15 characters must parse and be at least 10^14, so the first digit is non-zero;
            // this older format has no check character.
            if (long.TryParse(Id, out n) == false || n < Math.Pow(10, 14))
            {
                errMsg = "数字验证错误";
                return false;
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;
            }
            // E.g. "900315" becomes "9003-15" and then "90-03-15", and the current culture decides
            // the century of the two-digit year.
            string birth = Id.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;
            }
            return true;
        }

        /// <summary>根据界面状态已知界面控件可用性</summary>
        private void ControlEnable()
        {
            if (flag == 0)
            {
                FrmControlsEnable(true);
                btnBCancel.Visible = false;
                btnSave.Text = "保存";
                btnReset.Visible = true;
            }
            else if (flag == 1)
            {
                FrmControlsEnable(true);
                btnBCancel.Visible = true;
                btnSave.Text = "保存";
                btnReset.Visible = false;
            }
            else if (flag == 2)//只读界面
            {
                // The read-only modes pass false for the whole form to StyleSet.ControlEnabled and
                // switch off all role-moving buttons.
                StyleSet.ControlEnabled(false, this);
                FrmRoleBtnEnable(false);
                btnBCancel.Visible = true;
                btnSave.Text = "确定";
                btnReset.Visible = false;
                lbTitle.Text = "用户详细信息";
            }
            else if (flag == 3)
            {
                StyleSet.ControlEnabled(false, this);
                FrmRoleBtnEnable(false);
                btnBCancel.Visible = true;
                btnBCancel.Text = "关闭";
                btnSave.Visible = false;
                btnReset.Visible = false;
                btnReset.Enabled = false;
                btnSave.Enabled = false;
                lbTitle.Text = "用户详细信息";
            }
        }

        /// <summary>
        /// Used only in modes 0 and 1; the address, phone and education boxes are not touched here
        /// and keep their designer state.
        /// </summary>
        private void FrmControlsEnable(bool EnableFlag)
        {
            txtLoginName.Enabled = EnableFlag;
            txtStaffCode.Enabled = EnableFlag;
            txtUserName.Enabled = EnableFlag;
            cbIsSaler.Enabled = EnableFlag;
            cbPharmacist.Enabled = EnableFlag;
            cbIsUseSysPerm.Enabled = EnableFlag;
            cbMaritalStatus.Enabled = EnableFlag;
            cbUserType.Enabled = EnableFlag;
            dtpBirthday.Enabled = EnableFlag;
            rdoFemale.Enabled = EnableFlag;
            rdoMale.Enabled = EnableFlag;
            FrmRoleBtnEnable(EnableFlag);
        }

        private void FrmRoleBtnEnable(bool EnableFlag)
        {
            // All four buttons are disabled first, and then each pair is enabled only if the list
            // it moves from has items; e.g. with three roles on the right and none on the left,
            // only < and << are on.
            btnBRight.Enabled = false;
            btnBRightAll.Enabled = false;
            btnBLeft.Enabled = false;
            btnBLeftAll.Enabled = false;
            if (EnableFlag && lvBRight.Items.Count > 0)
            {
                btnBLeftAll.Enabled = true;
                btnBLeft.Enabled = true;
            }
            if (EnableFlag && lvBLeft.Items.Count > 0)
            {
                btnBRight.Enabled = true;
                btnBRightAll.Enabled = true;
            }
        }

        private List<ListViewItem> GetAllItem()
        {
            // Each item's Name holds the role ID as a string, which FilterLeft uses as a removal
            // key and AddUserRoleList converts back to an int.
            List<JXC_S_RolePermission> list = userService.GetRolePermissionList();
            List<ListViewItem> outList = new List<ListViewItem>();
            foreach (JXC_S_RolePermission item in list)
            {
                outList.Add(new ListViewItem
                {
                    Name = item.ID.ToString(),
                    Text = item.RoleName
                });
            }
            return outList;
        }

        private void BindExists(int? UserID)
        {
            try
            {
                if (UserID != null)
                {
                    List<JXC_S_UserRole> l = userService.GetRoleListByUserID(Convert.ToInt32(UserID));
                    string param = string.Empty;
                    for (int i = 0; i < l.Count; i++)
                    {
                        // E.g. role IDs 3, 7 and 12 build "3,7,12,", which is trimmed to "3,7,12"
                        // for GetRolePermissionListByStr; a user with no roles causes no second
                        // query.
                        param = param + l[i].RoleID.ToString() + ",";
                    }
                    if (!string.IsNullOrEmpty(param))
                    {
                        param = param.TrimEnd(',');
                        List<JXC_S_RolePermission> list = userService.GetRolePermissionListByStr(param);
                        for (int i = 0; i < list.Count; i++)
                        {
                            ListViewItem item = new ListViewItem
                            {
                                Name = list[i].ID.ToString(),
                                Text = list[i].RoleName
                            };
                            lvBRight.Items.Add(item);
                            listOldItem.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure here, including a partial load, stops edit-mode save from rewriting
                // this user's role links.
                roleLoadFailed = true;
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "加载已选择角色列表出错！", ex, true);
            }
        }

        private void FilterLeft()
        {
            for (int i = 0; i < lvBRight.Items.Count; i++)
            {
                // RemoveByKey matches the item Name, i.e. the role ID, and does nothing when no
                // left item has that key.
                lvBLeft.Items.RemoveByKey(lvBRight.Items[i].Name);
            }
        }
        /// <summary>添加用户和角色关系</summary>
        /// <param name="UserID">用户id</param>
        private void AddUserRoleList(string UserID)
        {
            try
            {
                JXC_S_UserRole role = new JXC_S_UserRole();
                role.UserID = Convert.ToInt32(UserID);

                List<string> listSql = new List<string>();
                // The delete statement always comes first, followed by one insert per right-list
                // role, and ExecuteNonQueryTran runs them together. Exceptions are logged and not
                // rethrown, so the caller's save result does not reflect them.
                listSql.Add(userService.GetDeleteSql(role.UserID));

                if (model.IsUseSysPerm == true)
                {
                    foreach (ListViewItem item in lvBRight.Items)
                    {
                        // The same role object is reused, and only its IDs go into each generated
                        // statement.
                        role.RoleID = Convert.ToInt32(item.Name);
                        listSql.Add(userService.GetInsertSql(role.RoleID, role.UserID));
                    }
                }
                if (listSql.Count >= 1)
                {
                    DBHelper.ExecuteNonQueryTran(listSql);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "执行方法AddUserRoleList过程中出错", ex, false);
            }
        }

        private void RoleBtnEnable(bool RightEnableFlag)
        {
            // Sets the pairs in opposite states: true enables > and >>, and false enables < and
            // <<.
            btnBRight.Enabled = RightEnableFlag;
            btnBRightAll.Enabled = RightEnableFlag;
            btnBLeft.Enabled = !RightEnableFlag;
            btnBLeftAll.Enabled = !RightEnableFlag;
        }

        private void btnBRightAll_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in lvBLeft.Items)
                {
                    lvBLeft.Items.Remove(item);
                    lvBRight.Items.Add(item);
                }
                // After moving from the left, RoleBtnEnable(false) turns on only the left-moving
                // buttons.
                RoleBtnEnable(false);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("QX.Frm.SystemForm", "右移所有项时出错！", ex, false);
            }
        }

        private void btnBRight_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                if (lvBLeft.SelectedItems.Count < 1)
                {

                    CommonUtil.ShowInformation("请选择要移动的项！");
                }
                else
                {
                    // Only the first selected item moves even when several are selected;
                    // FrmRoleBtnEnable then recomputes both pairs from the list counts.
                    ListViewItem item = lvBLeft.SelectedItems[0];
                    lvBLeft.Items.Remove(item);
                    lvBRight.Items.Add(item);
                }
                FrmRoleBtnEnable(true);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("QX.Frm.SystemForm", "移动项时出错！", ex, false);
            }
        }

        private void btnBLeft_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                if (lvBRight.SelectedItems.Count < 1)
                {
                    CommonUtil.ShowInformation("请选择要移动的项！");
                }
                else
                {
                    // As with the right move, only the first selected role returns to the left,
                    // and the button states are recomputed afterwards.
                    ListViewItem item = lvBRight.SelectedItems[0];
                    lvBRight.Items.Remove(item);
                    lvBLeft.Items.Add(item);
                }
                FrmRoleBtnEnable(true);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("QX.Frm.SystemForm", "移动项时出错！", ex, false);
            }
        }

        private void btnBLeftAll_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in lvBRight.Items)
                {
                    lvBRight.Items.Remove(item);
                    lvBLeft.Items.Add(item);
                }
                // RoleBtnEnable(true) leaves only the right-moving buttons on after moving from
                // the right.
                RoleBtnEnable(true);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("QX.Frm.SystemForm", "左移所有项时出错！", ex, false);
            }
        }

        private void cbIsUseSysPerm_CheckedChanged(object sender, System.EventArgs e)
        {
            // The role lists are shown only with management permission; with it off, save stores
            // no role links for the user.
            pnlBRoles.Visible = this.cbIsUseSysPerm.Checked;
        }

        private void cbIsSaler_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbIsSaler.Checked)
            {
                cbPreferentialPrice.Visible = true;
            }
            else
            {
                // Unchecking also clears preferential price, so GetModelFromFrm then removes the
                // "001;" token from the access list.
                cbPreferentialPrice.Checked = false;
                cbPreferentialPrice.Visible = false;
            }
        }
        #endregion

        #region 控件操作按钮方法
        private void btnBRightAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in lvBLeft.Items)
                {
                    lvBLeft.Items.Remove(item);
                    lvBRight.Items.Add(item);
                }
                RoleBtnEnable(false);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "右移所有项时出错！", ex, false);
            }
        }

        private void btnBRight_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (lvBLeft.SelectedItems.Count < 1)
                {

                    CommonUtil.ShowInformation("请选择要移动的项！");
                }
                else
                {
                    ListViewItem item = lvBLeft.SelectedItems[0];
                    lvBLeft.Items.Remove(item);
                    lvBRight.Items.Add(item);
                }
                FrmRoleBtnEnable(true);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "移动项时出错！", ex, false);
            }
        }

        private void btnBLeftAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in lvBRight.Items)
                {
                    lvBRight.Items.Remove(item);
                    lvBLeft.Items.Add(item);
                }
                RoleBtnEnable(true);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "左移所有项时出错！", ex, false);
            }
        }

        private void btnBLeft_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (lvBRight.SelectedItems.Count < 1)
                {
                    CommonUtil.ShowInformation("请选择要移动的项！");
                }
                else
                {
                    ListViewItem item = lvBRight.SelectedItems[0];
                    lvBRight.Items.Remove(item);
                    lvBLeft.Items.Add(item);
                }
                FrmRoleBtnEnable(true);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "移动项时出错！", ex, false);
            }
        }
        #endregion
    }
}
