/*
 * Shows one return-out record in a maximized dialog that wraps the UcRtnOutEdit control. The
 * caller sets Model and Flag before the form loads. Load copies both into the control and calls
 * LoadEdit. FormClosing copies the control's Model back, so the caller can read the edited record
 * after the dialog closes.
 */
using System;
using Evsatra.Base.UserCrl.BaseForm;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using FastReport;
using Evsatra.Base.Utility;
using DevExpress.XtraGrid.Columns;
using Evsatra.TelService;
using System.Data.SqlClient;
using Evsatra.Frm.BaseInfoForm;

namespace Evsatra.Frm.TradeManage.RtnOut
{
	/// <summary>
	/// 退出单编辑界面
	/// </summary>
	public class frmRtnOutEdit : frmEdit
	{
        /// <summary>
        /// 待编辑的退出订单
        /// </summary>
        public JXC_Trd_RtnOutMain Model
        {
            get;
            set;
        }

        /// <summary>
        /// 编辑界面使用标志
        /// flag = 0 新增
        /// flag = 1 编辑
        /// flag = 2 浏览
        /// </summary>
        public int Flag
        {
            get;
            set;
        }


        private UcRtnOutEdit ucRtnEdit1;
        public frmRtnOutEdit()
        {
            // Set before InitializeComponent. The designer code below does not touch WindowState
            // or MaximizeBox, so these values stay in effect.
            this.WindowState = FormWindowState.Maximized;
            this.MaximizeBox = true;
            InitializeComponent();
        }

        #region 事件


        private void frmRtnOut_Load(object sender, EventArgs e)
        {
            // Caps the maximized size to the primary screen's working area, which leaves out the
            // taskbar.
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            StyleSet.SetfrmEditHide(this,2);
            // Model and Flag are copied only here. Changing them after the form has loaded does
            // not reach the control.
            ucRtnEdit1.Model = this.Model;
            ucRtnEdit1.Flag = this.Flag;
            ucRtnEdit1.LoadEdit();
        }

        private void frmRtnOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Takes whatever Model the control holds at close, not the object first passed in.
            this.Model = ucRtnEdit1.Model;
        }

        #endregion


        #region 窗体设计器代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucRtnEdit1 = new UcRtnOutEdit();
            this.panelData.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucRtnEdit1);
            this.panelData.Size = new System.Drawing.Size(952, 373);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 439);
            this.panelBottom_Base.Size = new System.Drawing.Size(974, 50);
            // 
            // ucRtnEdit1
            // 
            this.ucRtnEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRtnEdit1.Flag = 0;
            this.ucRtnEdit1.IsDel = false;
            this.ucRtnEdit1.Location = new System.Drawing.Point(0, 0);
            this.ucRtnEdit1.Model = null;
            this.ucRtnEdit1.Name = "ucRtnEdit1";
            this.ucRtnEdit1.Size = new System.Drawing.Size(952, 373);
            this.ucRtnEdit1.TabIndex = 0;
            // 
            // frmRtnOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 489);
            this.Name = "frmRtnOut";
            this.Text = "退出单-编辑";
            this.Load += new System.EventHandler(this.frmRtnOut_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRtnOut_FormClosing);
            this.panelData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
        
    }
}
