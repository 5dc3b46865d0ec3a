using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.CommonFrm
{
    /// <summary>
    /// 上传预警提示：some chosen goods were uploaded lately. flag says what to do: 1 upload all,
    /// 2 upload only the goods not uploaded lately (offered unless IsAllUpload, i.e. unless all
    /// of them were), 0 nothing.
    /// </summary>
    public class frmWarningMessage : Form
    {
        public int flag;
        public bool IsAllUpload;
        private readonly Button btnPart = new Button();

        public frmWarningMessage()
        {
            Label lbl = new Label { Text = "所选商品中有近期已上传过的数据，是否继续上传？", AutoSize = true, Location = new Point(12, 20) };
            Button btnAll = new Button { Text = "全部上传", Bounds = new Rectangle(60, 56, 90, 25) };
            btnPart.Text = "部分上传";
            btnPart.Bounds = new Rectangle(156, 56, 90, 25);
            Button btnCancel = new Button { Text = "取 消", Bounds = new Rectangle(252, 56, 90, 25), DialogResult = DialogResult.Cancel };
            btnAll.Click += (s, e) => Choose(1);
            btnPart.Click += (s, e) => Choose(2);
            Controls.AddRange(new Control[] { lbl, btnAll, btnPart, btnCancel });
            Text = "上传预警";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 96);
            CancelButton = btnCancel;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            btnPart.Visible = !IsAllUpload;
            base.OnLoad(e);
        }

        private void Choose(int choice)
        {
            flag = choice;
            DialogResult = DialogResult.OK;
        }
    }
}
