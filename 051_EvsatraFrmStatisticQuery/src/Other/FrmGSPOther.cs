/*
 * Dialog, built on the frmEdit base, that offers seven radio buttons in one panel and reports
 * which one the user chose. Clicking OK copies the Text of the checked button into strSF, or an
 * empty string when none is checked. The OK button carries DialogResult.OK, so the form then
 * closes with that result, while the close button carries DialogResult.Cancel. The Load handler
 * only applies the shared edit-form styling.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.Other
{
    public class frmGSPOther : frmEdit
    {
        private Button btnOK;
        private Button btnExit;
        private Panel pnlCenter;
        private RadioButton rdoSaleRecord;
        private RadioButton rdoMtRecord;
        private RadioButton rdoPurchaseRecord;
        private RadioButton rdoBuyInRecord;
        private RadioButton rdoRcpManage;
        private RadioButton rdoMaintainDevice;
        private RadioButton rdoRegisterDevice;
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public frmGSPOther()
        {
            InitializeComponent();
        }
        #endregion

        #region 属性公开
        /// <summary>
        /// Set only by btnOK_Click, so it stays null until OK is pressed and a cancelled dialog
        /// leaves it null rather than empty.
        /// </summary>
        public string strSF { get; set; }
        #endregion

        #region 变量
        CommonHandle commonHandle = new CommonHandle();
        #endregion

        #region 窗体加载
        private void frmOther_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
        }
        #endregion

        #region 按钮功能
        /// <summary>
        /// Checks the buttons in a fixed order and takes the first one checked, using its Text,
        /// which here matches each Tag.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (rdoRcpManage.Checked)
            {
                this.strSF = rdoRcpManage.Text;
            }
            else if (rdoPurchaseRecord.Checked)
            {
                this.strSF = rdoPurchaseRecord.Text;
            }
            else if (rdoBuyInRecord.Checked)
            {
                this.strSF = rdoBuyInRecord.Text;
            }
            else if (rdoSaleRecord.Checked)
            {
                this.strSF = rdoSaleRecord.Text;
            }
            else if (rdoMtRecord.Checked)
            {
                this.strSF = rdoMtRecord.Text;
            }
            else if (rdoRegisterDevice.Checked)
            {
                this.strSF = rdoRegisterDevice.Text;
            }
            else if (rdoMaintainDevice.Checked)
            {
                this.strSF = rdoMaintainDevice.Text;
            }
            else
            {
                // No button starts checked, so pressing OK (or Enter, since it is the
                // AcceptButton) without a choice gives an empty string.
                this.strSF = "";
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 释放窗体使用资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成代码

        private void InitializeComponent()
        {
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.rdoRcpManage = new System.Windows.Forms.RadioButton();
            this.rdoSaleRecord = new System.Windows.Forms.RadioButton();
            this.rdoMtRecord = new System.Windows.Forms.RadioButton();
            this.rdoPurchaseRecord = new System.Windows.Forms.RadioButton();
            this.rdoBuyInRecord = new System.Windows.Forms.RadioButton();
            this.rdoRegisterDevice = new System.Windows.Forms.RadioButton();
            this.rdoMaintainDevice = new System.Windows.Forms.RadioButton();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.pnlCenter);
            this.panelData.Size = new System.Drawing.Size(301, 117);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnOK);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 117);
            this.panelBottom_Base.Size = new System.Drawing.Size(302, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(292, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(268, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Dock = System.Windows.Forms.DockStyle.None;
            this.panelTop_Base.Location = new System.Drawing.Point(-4, 46);
            this.panelTop_Base.Size = new System.Drawing.Size(299, 47);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(202, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(121, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确  定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.rdoMaintainDevice);
            this.pnlCenter.Controls.Add(this.rdoRegisterDevice);
            this.pnlCenter.Controls.Add(this.rdoRcpManage);
            this.pnlCenter.Controls.Add(this.rdoSaleRecord);
            this.pnlCenter.Controls.Add(this.rdoMtRecord);
            this.pnlCenter.Controls.Add(this.rdoPurchaseRecord);
            this.pnlCenter.Controls.Add(this.rdoBuyInRecord);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(301, 117);
            this.pnlCenter.TabIndex = 0;
            // 
            // rdoRcpManage
            // 
            this.rdoRcpManage.AutoSize = true;
            this.rdoRcpManage.Location = new System.Drawing.Point(24, 63);
            this.rdoRcpManage.Name = "rdoRcpManage";
            this.rdoRcpManage.Size = new System.Drawing.Size(71, 16);
            this.rdoRcpManage.TabIndex = 23;
            this.rdoRcpManage.TabStop = true;
            this.rdoRcpManage.Tag = "处方管理";
            this.rdoRcpManage.Text = "处方管理";
            this.rdoRcpManage.UseVisualStyleBackColor = true;
            // 
            // rdoSaleRecord
            // 
            this.rdoSaleRecord.AutoSize = true;
            this.rdoSaleRecord.Location = new System.Drawing.Point(24, 37);
            this.rdoSaleRecord.Name = "rdoSaleRecord";
            this.rdoSaleRecord.Size = new System.Drawing.Size(71, 16);
            this.rdoSaleRecord.TabIndex = 22;
            this.rdoSaleRecord.TabStop = true;
            this.rdoSaleRecord.Tag = "销售记录";
            this.rdoSaleRecord.Text = "销售记录";
            this.rdoSaleRecord.UseVisualStyleBackColor = true;
            // 
            // rdoMtRecord
            // 
            this.rdoMtRecord.AutoSize = true;
            this.rdoMtRecord.Location = new System.Drawing.Point(182, 37);
            this.rdoMtRecord.Name = "rdoMtRecord";
            this.rdoMtRecord.Size = new System.Drawing.Size(71, 16);
            this.rdoMtRecord.TabIndex = 21;
            this.rdoMtRecord.TabStop = true;
            this.rdoMtRecord.Tag = "养护记录";
            this.rdoMtRecord.Text = "养护记录";
            this.rdoMtRecord.UseVisualStyleBackColor = true;
            // 
            // rdoPurchaseRecord
            // 
            this.rdoPurchaseRecord.AutoSize = true;
            this.rdoPurchaseRecord.Location = new System.Drawing.Point(24, 12);
            this.rdoPurchaseRecord.Name = "rdoPurchaseRecord";
            this.rdoPurchaseRecord.Size = new System.Drawing.Size(71, 16);
            this.rdoPurchaseRecord.TabIndex = 20;
            this.rdoPurchaseRecord.TabStop = true;
            this.rdoPurchaseRecord.Tag = "采购记录";
            this.rdoPurchaseRecord.Text = "采购记录";
            this.rdoPurchaseRecord.UseVisualStyleBackColor = true;
            // 
            // rdoBuyInRecord
            // 
            this.rdoBuyInRecord.AutoSize = true;
            this.rdoBuyInRecord.Location = new System.Drawing.Point(182, 12);
            this.rdoBuyInRecord.Name = "rdoBuyInRecord";
            this.rdoBuyInRecord.Size = new System.Drawing.Size(71, 16);
            this.rdoBuyInRecord.TabIndex = 19;
            this.rdoBuyInRecord.TabStop = true;
            this.rdoBuyInRecord.Tag = "验收记录";
            this.rdoBuyInRecord.Text = "验收记录";
            this.rdoBuyInRecord.UseVisualStyleBackColor = true;
            // 
            // rdoRegisterDevice
            // 
            this.rdoRegisterDevice.AutoSize = true;
            this.rdoRegisterDevice.Location = new System.Drawing.Point(182, 63);
            this.rdoRegisterDevice.Name = "rdoRegisterDevice";
            this.rdoRegisterDevice.Size = new System.Drawing.Size(95, 16);
            this.rdoRegisterDevice.TabIndex = 24;
            this.rdoRegisterDevice.TabStop = true;
            this.rdoRegisterDevice.Tag = "仪器设备登记";
            this.rdoRegisterDevice.Text = "仪器设备登记";
            this.rdoRegisterDevice.UseVisualStyleBackColor = true;
            // 
            // rdoMaintainDevice
            // 
            this.rdoMaintainDevice.AutoSize = true;
            this.rdoMaintainDevice.Location = new System.Drawing.Point(24, 90);
            this.rdoMaintainDevice.Name = "rdoMaintainDevice";
            this.rdoMaintainDevice.Size = new System.Drawing.Size(95, 16);
            this.rdoMaintainDevice.TabIndex = 25;
            this.rdoMaintainDevice.TabStop = true;
            this.rdoMaintainDevice.Tag = "仪器设备养护";
            this.rdoMaintainDevice.Text = "仪器设备养护";
            this.rdoMaintainDevice.UseVisualStyleBackColor = true;
            // 
            // frmGSPOther
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(302, 155);
            this.Name = "frmGSPOther";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更多";
            this.Load += new System.EventHandler(this.frmOther_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
