/*
 * Wraps the shared edit control in a maximized dialog. The caller sets Model and Flag before
 * showing it, and Load hands them to the control and calls LoadEdit. On closing, Model is read
 * back from the control so the caller can pick up the edited record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
namespace Evsatra.Frm.TradeManage.Rcp
{
    public class frmRcpEdit : frmEdit
    {
        private UcRcpEdit ucRcpEdit1;
        private IContainer components = null;

        public JXC_Trd_RcpMain Model { get; set; }

        public int Flag { get; set; }

        public frmRcpEdit()
        {
            this.WindowState = FormWindowState.Maximized;
            this.MaximizeBox = true;
            InitializeComponent();
        }

        private void frmRcpEdit_Load(object sender, EventArgs e)
        {
            // Caps the window at the primary screen's working area, which leaves out the taskbar.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            base.WindowState = FormWindowState.Maximized;
            base.MaximizeBox = true;
            StyleSet.SetfrmEditHide(this, 2);
            ucRcpEdit1.mainModel = Model;
            ucRcpEdit1.Flag = Flag;
            ucRcpEdit1.LoadEdit();
        }

        private void frmBuyIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the control reports isAgainSale, the close is cancelled after a warning. Model
            // is still copied back in that case.
            if (ucRcpEdit1.isAgainSale)
            {
                CommonUtil.ShowWarning("请修改处方销售金额");
                e.Cancel = true;
            }
            Model = ucRcpEdit1.mainModel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.ucRcpEdit1 = new UcRcpEdit();
            this.panelData.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucRcpEdit1);
            this.panelData.Size = new Size(932, 408);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new Point(0, 474);
            this.panelBottom_Base.Size = new Size(954, 50);
            // 
            // ucRcpEdit1
            // 
            this.ucRcpEdit1.Dock = DockStyle.Fill;
            this.ucRcpEdit1.Flag = 0;
            this.ucRcpEdit1.IsDel = false;
            this.ucRcpEdit1.Location = new Point(0, 0);
            this.ucRcpEdit1.mainModel = null;
            this.ucRcpEdit1.Name = "ucRcpEdit1";
            this.ucRcpEdit1.Size = new Size(932, 408);
            this.ucRcpEdit1.TabIndex = 0;
            // 
            // frmRcpEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(954, 524);
            this.KeyPreview = true;
            this.Name = "frmRcpEdit";
            this.Text = "处方单-编辑";
            this.Load += new EventHandler(this.frmRcpEdit_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmBuyIn_FormClosing);
            this.panelData.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
