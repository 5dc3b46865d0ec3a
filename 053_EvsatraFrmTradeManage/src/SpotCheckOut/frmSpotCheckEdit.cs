/*
 * Hosts the spot-check edit control: the caller sets Model and Flag before showing the form, Load
 * passes both to the control and calls LoadEdit, and closing copies the control's Model back for
 * the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage;

namespace Evsatra.Frm.TradeManage.SpotCheckOut
{
    public partial class frmSpotCheckEdit : frmEdit
    {
        public frmSpotCheckEdit()
        {
            this.WindowState = FormWindowState.Maximized;
            this.MaximizeBox = true;
            InitializeComponent();
        }
        private void frmLOEdit_Load(object sender, EventArgs e)
        {
            // Caps the form at the primary screen's working area, so maximizing leaves the taskbar
            // visible.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            StyleSet.SetfrmEditHide(this, 2);
            // Both values are assigned before LoadEdit runs.
            ucLOEdit1.Model = this.Model;
            ucLOEdit1.Flag = this.Flag;
            ucLOEdit1.LoadEdit();
        }
        public JXC_Trd_LOMain Model { get; set; }
        public int Flag { get; set; }
        private void frmRtnOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Model = ucLOEdit1.Model;
        }
    }
}
