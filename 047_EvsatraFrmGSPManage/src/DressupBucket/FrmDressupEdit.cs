/*
 * Edits one bucket-loading review record as a modal dialog, in a mode that Flag sets before the
 * form opens. On load it fills both signer combos, and in edit or view mode it copies Model into
 * the controls; view mode also disables the controls and hides saving and product selection.
 * Saving copies the controls back into Model, checks the product name and quantity, then adds or
 * updates through the service and returns OK to the caller. Picking a signer other than the
 * logged-in user may require that person's password, and a failed check puts the combo back to
 * Model's stored name.
 */
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Frm.GSPManage.DressupBucket
{
    public partial class FrmDressupEdit : frmEdit
    {
        #region 变量

        /// <summary>
        /// 窗体模式 0-新增 1-修改 2-查看
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// Record being edited; the caller sets it for edit and view modes, while in add mode it
        /// can stay null until GetDressUp creates it on save.
        /// </summary>
        public JXC_Gsp_DressupBucket Model { get; set; }
        DressupBucketService bll = new DressupBucketService();
        ComboBoxItemService BLLItem = new ComboBoxItemService();

        #endregion

        #region 初始化

        public FrmDressupEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择商品
        /// </summary>
        private void btnSelGood_Click(object sender, EventArgs e)
        {
            try
            {
                // Product lookup limited by the filter GoodType = 5; on OK the product's name,
                // style, origin and maker are copied into the form, and an OK with no product
                // chosen clears only the name.
                Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood frmChild = new Common.UserDataCrl.QueryGood.frmQueryGood();
                //这里的是查询商品 所以只能查询中药材
                frmChild.qfFilter = string.Format(" {0} = {1} ", "GoodType", 5);
                DialogResult drChild = frmChild.ShowDialog();
                if (drChild == System.Windows.Forms.DialogResult.OK)
                {
                    //返回JXC_Base_Good实体类
                    if (frmChild.Model != null)
                    {
                        txtGoodName.Text = frmChild.Model.GoodName;
                        txtStyle.Text = frmChild.Model.Style;
                        txtFactoryAddr.Text = frmChild.Model.FactoryAddr;
                        txtFactory.Text = frmChild.Model.Factory;
                        CommonUtil.SetControlFocus(txtGoodName);
                    }
                    else
                    {
                        txtGoodName.Text = "";
                        CommonUtil.SetControlFocus(txtGoodName);
                    }
                }
                else
                {
                    CommonUtil.SetControlFocus(txtGoodName);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "商品选择初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the controls into Model first, creating Model when null, so the checks
                // below and the service call see the current input.
                GetDressUp();

                if (string.IsNullOrEmpty(Model.GoodName))
                {
                    CommonUtil.ShowInformation("中药名称不能为空！");
                    return;
                }
               
                if (txtQuantity.Value <= 0)
                {
                    CommonUtil.ShowInformation("装斗数量必须大于0");
                    return;
                }
                
                bool result;
                // Only Flag 0 inserts; every other mode updates the existing record.
                if (Flag == 0)
                {
                    result = bll.Add(Model);
                }
                else
                {
                    result = bll.Update(Model);
                }
                if (result)
                {
                    CommonUtil.ShowInformation("装斗复核记录保存成功！");
                    // Setting DialogResult on a modal form closes it and hands OK back to the
                    // caller; on failure the form stays open so the user can try again.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    CommonUtil.ShowInformation("装斗复核记录保存失败！");
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "保存失败", ex, true);
            }

        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void FrmDressupEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // The combos are bound before BindDressUp so that setting their Text can select a
                // matching user entry.
                StyleSet.SetfrmEdit(this);
                BindCmb();
                if (Flag == 1)//修改
                {
                    BindDressUp();
                }
                else if (Flag == 2)//查看
                {
                    BindDressUp();
                    // In view mode the values are loaded first, then every control is disabled and
                    // the required-field markers, save button and product button are hidden.
                    StyleSet.ControlEnabled(false, this);
                    lblGoodName.Visible = false;
                    lblQuantity.Visible = false;
                    btnSave.Visible = false;
                    btnSelGood.Visible = false;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体初始化失败!", ex, true);
            }
        }

        //按回车调到下一个控件
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r'; sending a Tab keystroke moves focus to the next control in
            // tab order.
            if (e.KeyChar.Equals('\r'))
            {
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }

        #endregion

        #region 绑定 获取数据源

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDressUp()
        {
            // Reverse of GetDressUp; an empty signer name is shown as the placeholder text "请选择",
            // which GetDressUp turns back into an empty string.
            dtDBData.Value = Model.DBData;
            txtGoodName.Text = Model.GoodName;
            txtBatchNo.Text = Model.BatchNo;
            txtFactory.Text = Model.Factory;
            txtFactoryAddr.Text = Model.FactoryAddr;
            txtQualityStatus.Text = Model.QualityStatus;
            txtQuantity.Value = (decimal)Model.Quantity;
            txtStyle.Text = Model.Style;
            cmbBOperName.Text = string.IsNullOrEmpty(Model.OperName) ? "请选择" : Model.OperName;
            cmbBRePsnName.Text = string.IsNullOrEmpty(Model.RePsnName) ? "请选择" : Model.RePsnName;
        }

        private void GetDressUp()
        {
            if (Model == null)
            {
                Model = new JXC_Gsp_DressupBucket();
            }

            // Date drops the time part, so only the calendar day is stored.
            Model.DBData = dtDBData.Value.Date;
            Model.GoodName = txtGoodName.Text;
            Model.BatchNo = txtBatchNo.Text;
            Model.Factory = txtFactory.Text;
            Model.FactoryAddr = txtFactoryAddr.Text;
            Model.QualityStatus = txtQualityStatus.Text;
            // Convert.ToInt32 rounds a decimal to the nearest integer with ties to even, so 2.5
            // becomes 2 and 3.5 becomes 4.
            Model.Quantity = Convert.ToInt32(txtQuantity.Value);
            Model.Style = txtStyle.Text;
            // The placeholder is never stored; it becomes an empty string.
            Model.OperName = cmbBOperName.Text == "请选择" ? string.Empty : cmbBOperName.Text;
            Model.RePsnName = cmbBRePsnName.Text == "请选择" ? string.Empty : cmbBRePsnName.Text;
        }

        /// <summary>
        /// 获取审核人
        /// </summary>
        private List<Base.UserCrl.BaseCrl.ComboBoxItem> BindRsn()
        {
            List<Base.UserCrl.BaseCrl.ComboBoxItem> list = new List<Base.UserCrl.BaseCrl.ComboBoxItem>();
            // When this setting is on, the list is filtered to the logged-in user's ID, so the
            // only signer offered is the current user; otherwise GetUserList(0) returns all users.
            if (Global.GetInstance().IsControlApvMan)
            {
                string filter = string.Format(" ID='{0}' ", Global.GetInstance().UserInfo.ID);

                list = BLLItem.GetUserList(0, filter);

            }
            else
            {
                list = BLLItem.GetUserList(0);
            }

            return list;
        }

        private void BindCmb()
        {
            // Each combo gets the result of its own BindRsn call. Two combos bound to one list
            // object would share a position through the form's BindingContext, so a choice in one
            // would move the other.
            this.cmbBOperName.DataSource = BindRsn();
            this.cmbBOperName.DisplayMember = "Text";
            this.cmbBOperName.ValueMember = "Value";

            this.cmbBRePsnName.DataSource = BindRsn();
            this.cmbBRePsnName.DisplayMember = "Text";
            this.cmbBRePsnName.ValueMember = "Value";
        }
        #endregion


        private void cmbBOperName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Global.GetInstance().PerAutPwd)
            {
                // This runs only when password checks are enabled and an entry past index 0 is
                // chosen; choosing yourself needs no password.
                if (this.cmbBOperName.SelectedIndex > 0)
                {
                    if (this.cmbBOperName.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        Evsatra.Common.UserDataCrl.AutPwd.frmAutPwd frmAutPwd = new Evsatra.Common.UserDataCrl.AutPwd.frmAutPwd();
                        frmAutPwd.UserName = this.cmbBOperName.Text.Trim();
                        // The password dialog is told which user to verify, and only an OK result
                        // keeps the choice.
                        DialogResult dr = frmAutPwd.ShowDialog();
                        if (dr == System.Windows.Forms.DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            // On a failed or cancelled check the combo returns to the stored
                            // signer, or to the placeholder when there is no Model or no stored
                            // name, as in add mode.
                            this.cmbBOperName.Text = (Model == null || string.IsNullOrEmpty(Model.OperName)) ? "请选择" : Model.OperName;
                        }
                    }
                }
            }

        }

        private void cmbBRePsnName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Global.GetInstance().PerAutPwd)
            {
                if (this.cmbBRePsnName.SelectedIndex > 0)
                {
                    // Works like the loader-signer handler, but for the reviewer combo.
                    if (this.cmbBRePsnName.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        Evsatra.Common.UserDataCrl.AutPwd. frmAutPwd frmAutPwd = new Evsatra.Common.UserDataCrl.AutPwd.frmAutPwd();
                        frmAutPwd.UserName = this.cmbBRePsnName.Text.Trim();
                        DialogResult dr = frmAutPwd.ShowDialog();
                        if (dr == System.Windows.Forms.DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            // Same rollback as for the loader signer, using the stored reviewer
                            // name.
                            this.cmbBRePsnName.Text = (Model == null || string.IsNullOrEmpty(Model.RePsnName)) ? "请选择" : Model.RePsnName; 
                        }
                    }
                }
            }
        }
    }
}
