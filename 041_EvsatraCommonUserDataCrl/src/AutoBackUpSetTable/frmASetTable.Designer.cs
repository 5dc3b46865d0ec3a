using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Evsatra.Common.UserDataCrl.AutoBackUpSetTable
{
    partial class frmASetTable
    {
        private TreeView tvBPermission;
        private Button btnBCancelSelect;
        private Button btnBSelectAll;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.ComponentModel.IContainer components = null;
        private ASetTableService bll = new ASetTableService();
        private List<Evsatra.Busi.Entity.jxc_s_dbASetTable> lst = new List<Evsatra.Busi.Entity.jxc_s_dbASetTable>();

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
            this.tvBPermission = new System.Windows.Forms.TreeView();
            this.btnBCancelSelect = new System.Windows.Forms.Button();
            this.btnBSelectAll = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnBSave = new System.Windows.Forms.Button();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.panel2);
            this.panelData.Controls.Add(this.panel1);
            this.panelData.Size = new System.Drawing.Size(476, 463);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnBSave);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 510);
            this.panelBottom_Base.Size = new System.Drawing.Size(477, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSave, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(467, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(446, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(477, 47);
            // 
            // tvBPermission
            // 
            this.tvBPermission.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvBPermission.CheckBoxes = true;
            this.tvBPermission.ItemHeight = 20;
            this.tvBPermission.Location = new System.Drawing.Point(0, 0);
            this.tvBPermission.Name = "tvBPermission";
            this.tvBPermission.Size = new System.Drawing.Size(476, 424);
            this.tvBPermission.TabIndex = 1;
            this.tvBPermission.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvBPermission_AfterCheck);
            this.tvBPermission.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvBPermission_DrawNode);
            // 
            // btnBCancelSelect
            // 
            this.btnBCancelSelect.Location = new System.Drawing.Point(340, 7);
            this.btnBCancelSelect.Name = "btnBCancelSelect";
            this.btnBCancelSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBCancelSelect.TabIndex = 10;
            this.btnBCancelSelect.Text = "取消全选";
            this.btnBCancelSelect.UseVisualStyleBackColor = true;
            this.btnBCancelSelect.Click += new System.EventHandler(this.btnBCancelSelect_Click);
            // 
            // btnBSelectAll
            // 
            this.btnBSelectAll.Location = new System.Drawing.Point(235, 7);
            this.btnBSelectAll.Name = "btnBSelectAll";
            this.btnBSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnBSelectAll.TabIndex = 9;
            this.btnBSelectAll.Text = "全  选";
            this.btnBSelectAll.UseVisualStyleBackColor = true;
            this.btnBSelectAll.Click += new System.EventHandler(this.btnBSelectAll_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvBPermission);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(476, 463);
            this.panel1.TabIndex = 11;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnBCancelSelect);
            this.panel2.Controls.Add(this.btnBSelectAll);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 430);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(476, 33);
            this.panel2.TabIndex = 12;
            // 
            // btnBSave
            // 
            this.btnBSave.Location = new System.Drawing.Point(19, 6);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(75, 23);
            this.btnBSave.TabIndex = 7;
            this.btnBSave.Text = "保  存";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.btnBSave_Click);
            // 
            // btnBCancel
            // 
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(100, 6);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 8;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // frmASetTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(477, 548);
            this.Name = "frmASetTable";
            this.Text = "自动备份表设置";
            this.Load += new System.EventHandler(this.frmASetTable_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private Button btnBSave;
        private Button btnBCancel;
    }
}
