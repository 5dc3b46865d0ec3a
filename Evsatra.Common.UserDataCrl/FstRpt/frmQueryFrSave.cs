/*
 * Edits the number and name that a report template will be saved under. Load shows the current
 * values of model, creating an empty model when the caller gave none. OK requires both fields to
 * be non-blank after trimming, writes the trimmed text into model and closes with OK. This form
 * stores nothing itself, so the caller reads model after an OK result.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.FstRpt
{
    /// <summary>
    /// 模板保存: the number and name a report template is saved under. OK writes them into model.
    /// </summary>
    public class frmQueryFrSave : frmEdit
    {
        private TextBox txtFileNo = new TextBox();
        private TextBox txtFileName = new TextBox();
        private Button btnSave = new Button();
        private Button btnBCancel = new Button();

        /// <summary>模板实体</summary>
        public JXC_S_FstRptFile model { get; set; }

        public frmQueryFrSave()
        {
            this.panelData.Controls.Add(new Label { Text = "模板编号", AutoSize = true, Location = new System.Drawing.Point(20, 14) });
            this.panelData.Controls.Add(new Label { Text = "模板名称", AutoSize = true, Location = new System.Drawing.Point(20, 44) });
            this.txtFileNo.Location = new System.Drawing.Point(90, 10);
            this.txtFileNo.Size = new System.Drawing.Size(180, 21);
            this.txtFileName.Location = new System.Drawing.Point(90, 40);
            this.txtFileName.Size = new System.Drawing.Size(180, 21);
            this.panelData.Controls.Add(this.txtFileNo);
            this.panelData.Controls.Add(this.txtFileName);
            this.btnSave.Text = "确 认";
            this.btnSave.Location = new System.Drawing.Point(116, 6);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.Location = new System.Drawing.Point(202, 6);
            this.btnBCancel.DialogResult = DialogResult.Cancel;
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(300, 170);
            this.Text = "保存模板";
            this.Load += (s, e) =>
            {
                // With no model passed in, an empty one is created, so the OK handler always has
                // an object to write into. The caller can then read the values from it.
                if (model == null) model = new JXC_S_FstRptFile();
                // An existing template shows its present number and name, so saving it again
                // starts from those values.
                txtFileNo.Text = model.FileNo;
                txtFileName.Text = model.FileName;
            };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Text made only of spaces counts as empty, so it is rejected along with blank fields.
            if (string.IsNullOrEmpty(txtFileNo.Text.Trim()) || string.IsNullOrEmpty(txtFileName.Text.Trim()))
            {
                CommonUtil.ShowWarning("模板编号和名称不能为空!");
                return;
            }
            // Model changes only on a valid OK, so cancelling leaves the caller's object as it
            // was.
            model.FileNo = txtFileNo.Text.Trim();
            model.FileName = txtFileName.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }
}
