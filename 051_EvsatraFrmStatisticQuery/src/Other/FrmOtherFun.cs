/*
 * Form with a coloured panel and a button that collapses the panel to zero height and restores it.
 * The button's own caption holds the state, one caption for expanded and the other for collapsed,
 * and the panel's earlier height is kept as a string in its AccessibleDescription between clicks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.StatisticQuery.Other
{
    /// <summary>
    /// 混杂功能
    /// </summary>
    public class FrmOtherFun : BaseFormNew
    {
        private Panel panel1;
        private Button btnOpen;
        private System.ComponentModel.IContainer components = null;

        public FrmOtherFun()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 收起或展开窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            var o = sender as Button;
            if (o.Text == "收起")
            {
                // With the designer size, height 134 is saved as "134" before collapsing.
                panel1.AccessibleDescription = panel1.Height.ToString();
                panel1.Height = 0;
                o.Text = "展开";
            }
            else if (o.Text == "展开")
            {
                int nh;
                // If the saved text cannot be parsed, nh stays 0 and the panel remains collapsed.
                int.TryParse(panel1.AccessibleDescription, out nh);
                panel1.Height = nh;
                o.Text = "收起";
            }
        }

        #region 释放窗体使用资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOtherFun));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOpen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Location = new System.Drawing.Point(141, 124);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 134);
            this.panel1.TabIndex = 1;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(311, 71);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "收起";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // FrmOtherFun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOtherFun";
            this.Text = "其他统计查询";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.btnOpen, 0);
            this.ResumeLayout(false);
        }
    }
}
