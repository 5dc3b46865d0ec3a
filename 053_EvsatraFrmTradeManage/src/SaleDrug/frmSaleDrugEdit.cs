/*
 * Hosts the sale edit control in a maximized dialog. The caller sets Model and Flag before showing
 * it, Load passes them to the control and calls LoadEdit, and FormClosing copies the control's
 * model back into Model so the caller can read it after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;
namespace Evsatra.Frm.TradeManage.SaleDrug
{
    /// <summary>
    /// 开方售药
    /// </summary>
    public partial class frmSaleDrugEdit : frmEdit
    {
        public JXC_Trd_RcpMain Model { get; set; }
        public int Flag { get; set; }
        #region 窗体事件
        public frmSaleDrugEdit()
        {
            this.WindowState = FormWindowState.Maximized;
            this.MaximizeBox = true;
            InitializeComponent();
        }

        private void frmRcpEdit_Load(object sender, EventArgs e)
        {
            // Caps the maximized window at the primary screen's working area.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = FormWindowState.Maximized;
            this.MaximizeBox = true;
            StyleSet.SetfrmEditHide(this, 2);
            // Assigned before LoadEdit so the load sees the caller's model and flag.
            ucSaleDrugEdit1.mainModel = Model;
            ucSaleDrugEdit1.Flag = Flag;
            ucSaleDrugEdit1.LoadEdit();

        }

        private void frmBuyIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, however the dialog is dismissed.
            this.Model = ucSaleDrugEdit1.mainModel;
        }

        #endregion
    }
}
