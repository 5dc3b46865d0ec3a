/*
 * Wraps the dispensing edit control in a maximized edit form. The caller sets Model and Flag
 * before showing the form, and Load passes both into the control and calls LoadEdit. On closing,
 * the form copies the control's model back into Model so the caller can read it.
 */
using System;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF;
using Evsatra.TelService;

namespace Evsatra.Frm.TradeManage.DrugDisp
{
    /// <summary>
    /// 门诊发药
    /// </summary>
    public partial class frmDrugDispEdit : frmEdit
    {
        public JXC_Trd_DrugDispMain Model { get; set; }
        public int Flag { get; set; }

        #region 初始化
        public frmDrugDispEdit()
        {
            this.WindowState = FormWindowState.Maximized;
            this.MaximizeBox = true;
            InitializeComponent();
        }

        private void frmRcpEdit_Load(object sender, EventArgs e)
        {
            // Caps the size at the primary screen's working area, so the maximized window stays
            // inside it.
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = FormWindowState.Maximized;
            this.MaximizeBox = true;

            StyleSet.SetfrmEditHide(this, 2);

           ucDrugDispEdit1.mainModel = Model;
           ucDrugDispEdit1.Flag = Flag;
           ucDrugDispEdit1.LoadEdit();
        }
        #endregion

        private void frmBuyIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Copies the control's current model back on every closing attempt, so the caller gets
            // whatever the control holds at that point.
            Model = ucDrugDispEdit1.mainModel;
        }
    }
}
