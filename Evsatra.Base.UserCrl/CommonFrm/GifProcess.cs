using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.CommonFrm
{
    /// <summary>
    /// 进度窗口：a busy dialog shown modally while a background job runs; the job's completion
    /// closes it by setting DialogResult. The user cannot close it.
    /// </summary>
    public class GifProcess : Form
    {
        private readonly ProgressBar pbBusy = new ProgressBar();

        public GifProcess()
        {
            pbBusy.Style = ProgressBarStyle.Marquee;
            pbBusy.Dock = DockStyle.Fill;
            Controls.Add(pbBusy);
            Text = "处理中，请稍候......";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 24);
        }
    }
}
