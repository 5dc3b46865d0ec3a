using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Frm.AppForm
{
    /// <summary>
    /// 主窗体承载窗口：shows a screen's form inside its panel, under the screen's title and
    /// icon; the two close together.
    /// </summary>
    public class BaseForm : Form
    {
        private readonly Panel pnlMain = new Panel();

        public BaseForm()
        {
            pnlMain.Dock = DockStyle.Fill;
            Controls.Add(pnlMain);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 加载窗体到面板并显示
        /// </summary>
        public void LoadFormToPanel(Form frm)
        {
            if (frm == null)
            {
                return;
            }
            Text = frm.Text;
            Icon = frm.Icon;
            // the whole working area, as a maximized screen shows (a screen's designed size may be too small for it)
            Bounds = Screen.GetWorkingArea(this);
            MinimumSize = frm.MinimumSize;
            WindowState = frm.WindowState;
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.WindowState = FormWindowState.Normal;
            frm.Dock = DockStyle.Fill;
            // Closing either closes both; a screen that cancels its closing keeps the window open.
            bool frmClosed = false, closing = false;
            frm.FormClosed += (s, e) =>
            {
                frmClosed = true;
                if (!closing)
                {
                    Close();
                }
            };
            FormClosing += (s, e) =>
            {
                if (!frmClosed)
                {
                    closing = true;
                    frm.Close();
                    closing = false;
                    e.Cancel = !frmClosed;
                }
            };
            pnlMain.Controls.Add(frm);
            frm.Show();
            Show();
        }

        /// <summary>
        /// 加载窗体到面板并以对话框显示（002 FrmMain: 修改密码, 备份配置）: the screen at the given size; the
        /// screen's DialogResult is returned once it closes.
        /// </summary>
        public DialogResult LoadFormToPanel(Form frm, Size size)
        {
            Text = frm.Text;
            Icon = frm.Icon;
            ClientSize = size;
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            frm.FormClosed += (s, e) => Close();
            pnlMain.Controls.Add(frm);
            // shown once the dialog is up: the modal loop disables every form already open
            Load += (s, e) => frm.Show();
            // a DialogResult the screen sets (保存, a button's DialogResult) ends the dialog, as it ends a modal form
            EventHandler idle = (s, e) => { if (frm.DialogResult != DialogResult.None) DialogResult = frm.DialogResult; };
            Application.Idle += idle;
            ShowDialog();
            Application.Idle -= idle;
            return frm.DialogResult;
        }
    }
}
