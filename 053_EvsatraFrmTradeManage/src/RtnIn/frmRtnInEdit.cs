/*
 * Maximized form that wraps the return edit control. The caller sets Model and Flag, load passes
 * both into the control before LoadEdit, and closing copies the control's Model back so the caller
 * can read it afterwards.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.RtnIn
{
    public partial class frmRtnInEdit : frmEdit
    {

        #region Properties
        /// <summary>
        /// 修改的实体
        /// </summary>
        public JXC_Trd_RtnInMain Model { get; set; }

        public int Flag { get; set; }

        #endregion

        public frmRtnInEdit() { WindowState = FormWindowState.Maximized; MaximizeBox = true; InitializeComponent(); }

        private void frmRtnInEdit_Load(object sender, EventArgs e)
        {
            // Caps the window at the primary screen's working area.
            MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

            StyleSet.SetfrmEditHide(this, 2);

            ucRtnInEdit1.Model = Model;
            ucRtnInEdit1.Flag = Flag;
            ucRtnInEdit1.LoadEdit();
        }

        private void frmBuyIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            Model = ucRtnInEdit1.Model;
        }

    }
}
