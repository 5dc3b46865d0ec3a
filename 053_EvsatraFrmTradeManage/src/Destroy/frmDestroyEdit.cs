/*
 * Hosts the UcDestroyEdit control inside the base edit form to edit a destruction bill
 * (JXC_Trd_LOMain). The caller sets Model and Flag, and optionally DisQuality through the second
 * constructor, before showing the form. On Load these values are passed to the control and its
 * LoadEdit runs. On closing, Model is read back from the control, and DialogResult becomes OK when
 * a record-driven bill has been audited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Evsatra.Common.SysCommon;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Frm.TradeManage.Destroy
{
    /// <summary>
    /// 编辑界面。
    /// </summary>
    public class frmDestroyEdit : frmEdit
    {
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public frmDestroyEdit()
        {
            WindowState = FormWindowState.Maximized;
            MaximizeBox = true;
            InitializeComponent();
        }

        /// <summary>
        /// 不合格品去销毁 (frmDisQualityDetails)：新开一张销毁单，审核后以 OK 返回
        /// </summary>
        public frmDestroyEdit(jxc_trd_disquality disQuality) : this()
        {
            // this() runs first, so the window state and designer controls already exist when the
            // record is stored.
            DisQuality = disQuality;
        }

        /// <summary>
        /// 转来销毁的不合格记录（无则为普通编辑）
        /// </summary>
        public jxc_trd_disquality DisQuality { get; set; }

        /// <summary>
        /// 当前数据实体类对象。
        /// </summary>
        public JXC_Trd_LOMain Model { get; set; }


        /// <summary>
        /// 标志（指明是打开编辑界面时，为新增记录，还是修改旧记录）。0表示新增，1表示编辑。
        /// </summary>
        public int Flag { get; set; }


       

        #region 事件

        /// <summary>
        /// 窗体加载时。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLOEdit_Load(object sender, EventArgs e)
        {
            // Caps the maximized size at the primary screen's working area.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

            StyleSet.SetfrmEditHide(this, 2);

            // Values are copied only at Load, so Model, Flag and DisQuality must be set before the
            // form is shown.
            ucLOEdit1.Model = Model;
            ucLOEdit1.Flag = this.Flag;
            ucLOEdit1.DisQuality = DisQuality;

            // Runs only after all three values are assigned to the control.
            ucLOEdit1.LoadEdit();
        }

        private void frmRtnOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Copies the control's Model back so the caller sees the edited bill. The result may
            // be null.
            Model = ucLOEdit1.Model ;
            // A destruction started from an unqualified record counts as done once its bill is audited.
            if (DisQuality != null && Model != null && Model.ChkState)
            {
                // In every other case DialogResult keeps whatever value it already had.
                DialogResult = DialogResult.OK;
            }

        }


        #endregion


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.ucLOEdit1 = new Evsatra.Frm.TradeManage.Destroy.UcDestroyEdit();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucLOEdit1);
            this.panelData.Size = new System.Drawing.Size(973, 392);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 439);
            this.panelBottom_Base.Size = new System.Drawing.Size(974, 50);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(964, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 50);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 50);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(943, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(974, 47);
            // 
            // ucLOEdit1
            // 
            this.ucLOEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLOEdit1.Flag = 0;
            this.ucLOEdit1.IsDel = false;
            this.ucLOEdit1.Location = new System.Drawing.Point(0, 0);
            this.ucLOEdit1.Model = null;
            this.ucLOEdit1.Name = "ucLOEdit1";
            this.ucLOEdit1.Size = new System.Drawing.Size(973, 392);
            this.ucLOEdit1.TabIndex = 0;
            // 
            // frmDestroyEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 489);
            this.Name = "frmDestroyEdit";
            this.Text = "销毁单-编辑";
            this.Load += new System.EventHandler(this.frmLOEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRtnOut_FormClosing);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private UcDestroyEdit ucLOEdit1;
    }
}
