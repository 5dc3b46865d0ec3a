/*
 * Edits one prescription registration record held in Model, which the caller must set before the
 * form loads. On load, BindCmBox fills the pick lists first, then every control is filled from
 * Model, and the inner/outer radio handler and the reviewer handler are run by hand so visibility
 * and enabled state match the record. OK builds a new entity from the controls, keeps Model's ID,
 * passes it to bll.Update and returns DialogResult.OK. Model is only read, never written back.
 */
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using System;

namespace Evsatra.Frm.StatisticQuery.RcpForSale
{
    public partial class frmRcpForSaleEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        private Evsatra.Busi.Entity.JXC_S_User user = new Evsatra.Busi.Entity.JXC_S_User();
        private Evsatra.Busi.Entity.JXC_B_Member member = new Evsatra.Busi.Entity.JXC_B_Member();
        private string saleName = string.Empty;
        private RcpForSaleService bll = new RcpForSaleService();
        private System.Collections.Generic.List<Evsatra.Busi.Entity.SaleInfo> saleList = new System.Collections.Generic.List<Evsatra.Busi.Entity.SaleInfo>();
        /// <summary>
        /// Must be non-null before Load; Load, OK and the outer-prescription branch of the radio
        /// handler all read it.
        /// </summary>
        public jxc_trd_rcpforsale Model = null;


        /// <summary>
        /// 初始化
        /// </summary>
        public frmRcpForSaleEdit()
        {
            InitializeComponent();
        }

        private void frmRcpForSale_Load(object sender, System.EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                // Runs before the record is copied in, so the combo boxes already have data
                // sources when their selected values are set below.
                this.BindCmBox();

                this.txtClientName.Text = Model.ClientName;
                // Maps true to index 0, the first item BindCmBox adds; btnOK_Click reverses the
                // mapping.
                this.cbSex.SelectedIndex = Model.Sex == true ? 0 : 1;
                this.txtIDNum.Text = Model.IDNum;
                this.numAge.Value = System.Convert.ToDecimal(Model.Age);
                this.txtContact.Text = Model.Contact;
                this.txtAddress.Text = Model.Address;
                this.txtRcpContent.Text = Model.RcpContent;
                this.txtRemark.Text = Model.Remark;


                // The block is skipped only when ToString gives an empty string, as a null
                // Nullable<int> does. Both the value and the text are set, so the stored name
                // shows even when the ID is not in the bound list.
                if (!string.IsNullOrEmpty(Model.DeptID.ToString()))
                {
                    this.cbDept.SelectedValueEX_Int = Model.DeptID;
                    cbDept.Text = Model.DeptName;
                    
                }
                if (!string.IsNullOrEmpty(Model.DoctID.ToString()))
                {
                    this.cbDoct.SelectedValueEX_Int = Model.DoctID;
                    cbDoct.Text = Model.DoctName;
                }

                if (!string.IsNullOrEmpty(Model.DeployID.ToString()))
                {
                    this.cmbDepoly.SelectedValueEX_Int = Model.DeployID;
                    cmbDepoly.Text = Model.DeployName;
                }

                if (!string.IsNullOrEmpty(Model.PartyMemberID.ToString()))
                {
                    this.cbPartyMember.SelectedValueEX_Int = Model.PartyMemberID;
                    cbPartyMember.Text = Model.PartyMemberName;
                }


                if (Model.IsInnerRcp)
                {
                    this.rtnInnerRcp.Checked = true;
                }
                else
                {
                    this.rtnOuterRcp.Checked = true;
                }

                // Setting Checked raises CheckedChanged only when the value changes. The designer
                // already checks rtnInnerRcp, so for an inner record no event fires, and this call
                // applies the layout in every case.
                rtnInnerRcp_CheckedChanged(null, null);

                // Comes after the radio handler, so these global hospital and doctor values
                // replace the ones the outer branch copied from Model.
                if (Evsatra.Common.SysCommon.Global.GetInstance().IsExternal)
                {
                    this.rtnOuterRcp.Checked = true;
                    this.txtHospital.Text = Evsatra.Common.SysCommon.Global.GetInstance().Hospital;
                    this.txtDoct.Text = Evsatra.Common.SysCommon.Global.GetInstance().Doct;
                }

                // Syncs the dispenser combo's enabled state with the loaded reviewer, since that
                // is otherwise set only on a selection change.
                cbPartyMember_SelectedIndexChanged(null, null);

            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.AppSale", "窗体加载失败！", ex, true);
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                Evsatra.Busi.Entity.jxc_trd_rcpforsale model = new Evsatra.Busi.Entity.jxc_trd_rcpforsale();

                // Carries the edited record's ID over to the fresh entity, so the update applies
                // to the record that was loaded.
                model.ID = Model.ID;
                model.ClientName = this.txtClientName.Text.Trim();
                // SelectedIndex 0 gives true and 1 gives false; -1, with no selection, also gives
                // true.
                model.Sex = this.cbSex.SelectedIndex <= 0;
                model.IDNum = this.txtIDNum.Text.Trim();
                model.Age = System.Convert.ToInt32(this.numAge.Value);
                model.Contact = this.txtContact.Text.Trim();
                model.Address = this.txtAddress.Text.Trim();
                model.RcpContent = this.txtRcpContent.Text;
                model.Remark = this.txtRemark.Text;
                model.DeptID = this.cbDept.SelectedValueEX_Int;
                model.DeptName = this.cbDept.Text;
                model.DoctID = this.cbDoct.SelectedValueEX_Int;
                model.HospitalName = this.txtHospital.Text;
                model.DeployID = this.cmbDepoly.SelectedValueEX_Int;
                model.DeployName = this.cmbDepoly.Text;
                model.PartyMemberID = this.cbPartyMember.SelectedValueEX_Int;
                model.PartyMemberName = this.cbPartyMember.Text;
                // The doctor name comes from the visible control: the bound combo for inner
                // prescriptions, the free-text box for outer ones.
                if (this.rtnInnerRcp.Checked)
                {                   
                    model.IsInnerRcp = true;
                    model.DoctName = this.cbDoct.Text;                    
                }
                else
                {
                    model.IsInnerRcp = false;
                    model.DoctName = this.txtDoct.Text;
                }



                bll.Update(model);

                // Setting DialogResult on a modal form closes it. If Update throws, the error is
                // logged and the dialog stays open with its input.
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.AppSale", "处方单登记失败！", ex, true);
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
            this.DialogResult = DialogResult.Cancel;
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Turns Enter into Tab, so the key moves focus on to the next field.
            if (e.KeyChar.Equals('\r'))
            {
                SendKeys.Send("{tab}");
            }
        }

        private void numAge_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control control = sender as Control;
                // Passing true finds the next control after this one in the parent's tab order;
                // null means there is none, and focus stays put.
                Control nextControl = control.Parent.GetNextControl(control, true);
                if (nextControl != null)
                {
                    CommonUtil.SetControlFocus(nextControl);
                }
            }
        }

        public void BindCmBox()
        {
            ComboBoxItemService itemService = new ComboBoxItemService();

            //未删除的医生
            System.Collections.Generic.List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> list1 = itemService.GetDoctUserList(0, 1);
            // Each combo gets its own list object, so reusing list1 below does not change the list
            // already bound here.
            this.cbDoct.DataSource = list1;
            this.cbDoct.DisplayMember = "Text";
            this.cbDoct.ValueMember = "Value";

            //未删除的科室
            System.Collections.Generic.List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> list2 = itemService.GetKeyList(0, "Dept");
            this.cbDept.DataSource = list2;
            this.cbDept.DisplayMember = "Text";
            this.cbDept.ValueMember = "Value";

            this.cbSex.Items.Add("男");
            this.cbSex.Items.Add("女");
            // Defaults to the first item, index 0, which saves as Sex true.
            this.cbSex.Text = "男";

            //调配员
            list1 = itemService.GetUserList(0, "IsDoctor=1 or IsDoctor=2 or IsDoctor=3");
            this.cmbDepoly.DataSource = list1;
            this.cmbDepoly.DisplayMember = "Text";
            this.cmbDepoly.ValueMember = "Value";

            //审方员
            list1 = itemService.GetUserList(0, "IsDoctor=2 or IsDoctor=3");
            this.cbPartyMember.DataSource = list1;
            this.cbPartyMember.DisplayMember = "Text";
            this.cbPartyMember.ValueMember = "Value";




        }

        /// <summary>
        /// Both radio buttons raise this handler, so it runs once for each button on a toggle; each
        /// run sets the layout from rtnInnerRcp.Checked alone, so the result is the same.
        /// </summary>
        private void rtnInnerRcp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rtnInnerRcp.Checked)
            {
                // Clears the free-text doctor so a stale outer name is not kept while the combo is
                // in use.
                this.txtDoct.Text = "";
                this.txtDoct.Visible = false;
                this.lbHospital.Visible = false;
                this.txtHospital.Visible = false;

                this.lbDoct.Text = "药师";
                this.lbDept.Visible = true;
                this.cbDoct.Visible = true;              
                this.cbDept.Visible = true;             
            }
            else
            {
                // Restores the hospital and doctor text from Model each time outer is chosen,
                // replacing any text typed before the switch.
                this.txtHospital.Text = Model.HospitalName;
                this.txtDoct.Text = Model.DoctName;

                this.txtDoct.Visible = true;
                this.lbHospital.Visible = true;
                this.txtHospital.Visible = true;

                this.lbDoct.Text = "医生";
                this.lbDept.Visible = false;
                this.cbDoct.Visible = false;
                this.cbDept.Visible = false;
            }
        }

        private void cbPartyMember_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // With no reviewer chosen (null or -1), the dispenser is disabled and reset to -1, so
            // OK saves no dispenser without a reviewer.
            if (this.cbPartyMember.SelectedValueEX_Int == -1 || this.cbPartyMember.SelectedValueEX_Int == null)
            {
                this.cmbDepoly.Enabled = false;
                this.cmbDepoly.SelectedValueEX_Int = -1;
            }
            else
            {
                this.cmbDepoly.Enabled = true;
            }
        }



     
    }
}
