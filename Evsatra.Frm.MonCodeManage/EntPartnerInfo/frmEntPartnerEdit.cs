/*
 * Shows one partner unit (往来单位) for editing or viewing. The caller sets model and flag before
 * showing the form, because Load reads both. Load fills the nine boxes from model, and with flag 3
 * makes them read-only and hides the save button. Save trims the seven editable fields back into
 * model and sends it as a one-item list to EntPartner.modMyEntPartner with save flag "2". Success
 * closes with OK, failure shows the returned message or a default text, and exceptions are logged
 * through ErrorHandler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DrugCode;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.MonCodeManage.EntPartnerInfo
{
    /// <summary>
    /// 往来单位: flag 1 修改 (contact, address, remarks saved to the supervision platform), 3 查看
    /// </summary>
    public class frmEntPartnerEdit : frmEdit
    {
        private TextBox txtCorpName = new TextBox { ReadOnly = true };
        private TextBox txtMonCodeID = new TextBox { ReadOnly = true };
        private TextBox txtCorpCustomNo = new TextBox();
        private TextBox txtContactPerson = new TextBox();
        private TextBox txtMobileNumber = new TextBox();
        private TextBox txtPhone = new TextBox();
        private TextBox txtAddress = new TextBox();
        private TextBox txtZipCode = new TextBox();
        private TextBox txtRemarks = new TextBox();
        private Button btnSave = new Button { Text = "保 存" };
        private Button btnBCancel = new Button { Text = "关  闭", DialogResult = DialogResult.Cancel };

        /// <summary>1 修改, 3 查看</summary>
        public int flag { get; set; }

        /// <summary>往来单位</summary>
        public JXC_S_EntPartnerInfo model { get; set; }

        public frmEntPartnerEdit()
        {
            // Labels and inputs are paired by index, so both arrays must keep the same length and
            // order. Each row sits 30 pixels lower, with the label 4 pixels below its box: row 3
            // (联系人) puts the label at y=104 and the box at y=100.
            string[] labels = { "企业名称", "企业监管码", "自定义编码", "联系人", "手机号码", "电话", "地址", "邮编", "备注" };
            TextBox[] inputs = { txtCorpName, txtMonCodeID, txtCorpCustomNo, txtContactPerson, txtMobileNumber, txtPhone, txtAddress, txtZipCode, txtRemarks };
            for (int i = 0; i < labels.Length; i++)
            {
                this.panelData.Controls.Add(new Label { Text = labels[i], AutoSize = true, Location = new System.Drawing.Point(20, 14 + i * 30) });
                inputs[i].Location = new System.Drawing.Point(100, 10 + i * 30);
                inputs[i].Width = 240;
                this.panelData.Controls.Add(inputs[i]);
            }
            this.btnSave.Location = new System.Drawing.Point(176, 6);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnBCancel.Location = new System.Drawing.Point(262, 6);
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(380, 400);
            this.Text = "往来单位";
            this.Load += new EventHandler(this.frmEntPartnerEdit_Load);
        }

        private void frmEntPartnerEdit_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
            // Without a model there is nothing to show, so the form closes during Load before any
            // field is read.
            if (model == null)
            {
                this.Close();
                return;
            }
            // CorpName and MonCodeID sit in boxes that are read-only from their initialisers, so
            // they are displayed but never written back on save.
            txtCorpName.Text = model.CorpName;
            txtMonCodeID.Text = model.MonCodeID;
            txtCorpCustomNo.Text = model.CorpCustomNo;
            txtContactPerson.Text = model.ContactPerson;
            txtMobileNumber.Text = model.MobileNumber;
            txtPhone.Text = model.Phone;
            txtAddress.Text = model.Address;
            txtZipCode.Text = model.ZipCode;
            txtRemarks.Text = model.Remarks;
            // Any flag other than 3 leaves the editable boxes open and the save button visible.
            if (flag == 3)
            {
                // Every TextBox placed directly in panelData is locked, which covers all nine
                // inputs.
                foreach (Control c in panelData.Controls)
                {
                    if (c is TextBox) ((TextBox)c).ReadOnly = true;
                }
                btnSave.Visible = false;
                this.Text = "往来单位详细信息";
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The boxes are copied into model before the call, because modMyEntPartner
                // receives the model itself inside the list.
                model.CorpCustomNo = txtCorpCustomNo.Text.Trim();
                model.ContactPerson = txtContactPerson.Text.Trim();
                model.MobileNumber = txtMobileNumber.Text.Trim();
                model.Phone = txtPhone.Text.Trim();
                model.Address = txtAddress.Text.Trim();
                model.ZipCode = txtZipCode.Text.Trim();
                model.Remarks = txtRemarks.Text.Trim();
                string errorMessage;
                // saveFlag "3" adds a partner (frmEntPartnerAdd); "2" saves changes to one already registered
                if (EntPartner.modMyEntPartner(new List<JXC_S_EntPartnerInfo> { model }, "2", out errorMessage))
                {
                    CommonUtil.ShowInformation("往来单位修改成功！");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // errorMessage comes back from modMyEntPartner. When it is null or empty, the
                    // fixed failure text is shown instead.
                    CommonUtil.ShowInformation(string.IsNullOrEmpty(errorMessage) ? "往来单位修改失败！" : errorMessage);
                }
            }
            catch (Exception ex)
            {
                // After an exception the dialog stays open and its DialogResult is unchanged.
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "修改往来单位出现异常!", ex, true);
            }
        }
    }
}
