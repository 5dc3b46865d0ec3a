/*
 * Lets the user fill a read-only path box through an open-file dialog, optionally copy a template
 * file out through a save dialog, and close with OK only once a path is present. The constructor
 * wires Browse, SaveTemplate and Confirm to their buttons, and the caller reads FileName after
 * ShowDialog returns OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.CommonFrm
{
    /// <summary>
    /// 导入文件选择：picks the Excel file to import, given in FileName when the dialog ends with OK.
    /// With a template file and showTemplate, the template can be saved where the user chooses.
    /// </summary>
    public class frmCommonImport : Form
    {
        private readonly string templateFile;
        private readonly TextBox txtFile = new TextBox();
        private readonly Button btnBrowse = new Button();
        private readonly Button btnTemplate = new Button();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public frmCommonImport()
            : this(null, false)
        {
        }

        public frmCommonImport(string templateFile, bool showTemplate)
        {
            this.templateFile = templateFile;
            Text = "导入";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 80);
            txtFile.SetBounds(12, 14, 320, 21);
            txtFile.ReadOnly = true;
            AddButton(btnBrowse, "浏览...", 338, 12, (s, e) => Browse());
            AddButton(btnTemplate, "下载模板", 12, 46, (s, e) => SaveTemplate());
            // Visible only when showTemplate is true and the path names an existing file; a null
            // path becomes an empty string, for which File.Exists is false.
            btnTemplate.Visible = showTemplate && File.Exists(templateFile ?? "");
            // OK has no DialogResult of its own, so clicking it or pressing Enter runs Confirm,
            // which decides whether the dialog closes.
            AddButton(btnOK, "确 定", 257, 46, (s, e) => Confirm());
            AddButton(btnCancel, "取 消", 338, 46, null);
            // Cancel closes the modal dialog through its DialogResult alone, with no click
            // handler.
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(txtFile);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 导入文件
        /// </summary>
        public string FileName
        {
            // The box is read-only to the user and only Browse writes it, so this is empty or the
            // last path picked.
            get { return txtFile.Text; }
        }

        private void AddButton(Button btn, string text, int x, int y, EventHandler click)
        {
            btn.Text = text;
            btn.SetBounds(x, y, 75, 23);
            if (click != null)
            {
                btn.Click += click;
            }
            Controls.Add(btn);
        }

        private void Browse()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Excel文件|*.xls;*.xlsx|所有文件|*.*" })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtFile.Text = dlg.FileName;
                }
            }
        }

        private void SaveTemplate()
        {
            // The dialog proposes the template's own file name and filters on its extension; a
            // .xlsx template gives the filter *.xlsx.
            using (SaveFileDialog dlg = new SaveFileDialog { FileName = Path.GetFileName(templateFile), Filter = "Excel文件|*" + Path.GetExtension(templateFile) })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Overwrite is true, so a file already at the chosen path is replaced.
                    File.Copy(templateFile, dlg.FileName, true);
                }
            }
        }

        private void Confirm()
        {
            // An empty path shows a prompt and leaves the dialog open; otherwise setting
            // DialogResult to OK closes it.
            if (string.IsNullOrEmpty(txtFile.Text))
            {
                MessageBox.Show(this, "请选择导入文件！", "提示");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
