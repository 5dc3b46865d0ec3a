/*
 * Shows a store-inventory edit control inside a dialog built on a shared edit-form base. On load,
 * the form limits its size to the primary screen's working area and applies a base style. It then
 * passes its Model and Flag to the control and calls LoadEdit. On closing, it copies the control's
 * Model back, so the caller reads the result from this form's Model.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.GoodStore
{
    /// <summary>
    /// 门店库存修改
    /// </summary>
    public class FrmGoodStoreEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        private Evsatra.Frm.TradeManage.GoodStore.UcGoodStoreEdit ucGoodStoreEdit1;

        /// <summary>
        /// 门店库存
        /// </summary>
        public Evsatra.Busi.Entity.JXC_Good_StoreMain Model { get; set; }

        /// <summary>
        /// 操作标识
        /// </summary>
        public int Flag { get; set; }

        private IContainer components = null;

        /// <summary>
        /// 门店库存
        /// </summary>
        public FrmGoodStoreEdit()
        {
            InitializeComponent();
        }

        private void FrmGoodStoreEdit_Load(object sender, EventArgs e)
        {
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

            Evsatra.Common.SysCommon.StyleSet.SetfrmEditHide(this, 2);

            // These values are copied in Load rather than in the constructor, so Model and Flag
            // set by the caller after construction but before showing are the ones used.
            this.ucGoodStoreEdit1.Model = this.Model;
            this.ucGoodStoreEdit1.Flag = this.Flag;
            this.ucGoodStoreEdit1.IsLoadUse = false;
            this.ucGoodStoreEdit1.LoadEdit();
        }

        private void FrmGoodStoreEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every closing attempt without checking the close reason, so Model takes
            // the control's Model even when the dialog is dismissed.
            this.Model = this.ucGoodStoreEdit1.Model;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGoodStoreEdit1 = new Evsatra.Frm.TradeManage.GoodStore.UcGoodStoreEdit();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucGoodStoreEdit1);
            this.panelData.Size = new System.Drawing.Size(849, 439);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 486);
            this.panelBottom_Base.Size = new System.Drawing.Size(850, 38);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(840, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(819, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(850, 47);
            // 
            // ucGoodStoreEdit1
            // 
            this.ucGoodStoreEdit1.BackColor = System.Drawing.Color.Transparent;
            this.ucGoodStoreEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGoodStoreEdit1.Flag = ((byte)(0));
            this.ucGoodStoreEdit1.IsLoadUse = true;
            this.ucGoodStoreEdit1.Location = new System.Drawing.Point(0, 0);
            this.ucGoodStoreEdit1.Model = null;
            this.ucGoodStoreEdit1.Name = "ucGoodStoreEdit1";
            this.ucGoodStoreEdit1.Size = new System.Drawing.Size(849, 439);
            this.ucGoodStoreEdit1.TabIndex = 0;
            // 
            // FrmGoodStoreEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 524);
            this.Name = "FrmGoodStoreEdit";
            this.Text = "常用药单修改";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGoodStoreEdit_FormClosing);
            this.Load += new System.EventHandler(this.FrmGoodStoreEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
