/*
 * Modal SQL editor. The caller sets SQL before showing the form, Load copies it into the rich text
 * box, and the confirm button writes the edited text back to SQL and sets DialogResult.OK, which
 * ends a ShowDialog call. The clear button only empties the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    public class FrmDefinedEditSQL : Form
    {
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.RichTextBox rtxSQL;

        public string SQL { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FrmDefinedEditSQL()
        {
            InitializeComponent();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Closing the form any other way leaves SQL at the value it was opened with.
            SQL = rtxSQL.Text;
            DialogResult = DialogResult.OK;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            rtxSQL.Clear();
        }

        /// <summary>
        /// Runs on Load, so SQL must be assigned before the form is shown.
        /// </summary>
        private void FrmEditSQL_Load(object sender, EventArgs e)
        {
            rtxSQL.Text = SQL;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.rtxSQL = new System.Windows.Forms.RichTextBox();
            this.pnlLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.btnClear);
            this.pnlLeft.Controls.Add(this.btnSure);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLeft.Location = new System.Drawing.Point(608, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(103, 408);
            this.pnlLeft.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(14, 77);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(14, 24);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 0;
            this.btnSure.Text = "确定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // rtxSQL
            // 
            this.rtxSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxSQL.Location = new System.Drawing.Point(0, 0);
            this.rtxSQL.Name = "rtxSQL";
            this.rtxSQL.Size = new System.Drawing.Size(608, 408);
            this.rtxSQL.TabIndex = 2;
            this.rtxSQL.Text = "";
            // 
            // FrmEditSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 408);
            this.Controls.Add(this.rtxSQL);
            this.Controls.Add(this.pnlLeft);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditSQL";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑SQL";
            this.Load += new System.EventHandler(this.FrmEditSQL_Load);
            this.pnlLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
