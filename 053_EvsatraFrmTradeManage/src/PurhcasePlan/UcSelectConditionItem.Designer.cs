namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class UcSelectConditionItem
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.pnlFix = new System.Windows.Forms.Panel();
            this.pnlFix.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 0);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(569, 44);
            this.pnlMiddle.TabIndex = 0;
            this.pnlMiddle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlMiddle_MouseClick);
            this.pnlMiddle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMiddle_MouseMove);
            // 
            // pnlFix
            // 
            this.pnlFix.Controls.Add(this.pnlMiddle);
            this.pnlFix.Location = new System.Drawing.Point(134, 3);
            this.pnlFix.Name = "pnlFix";
            this.pnlFix.Size = new System.Drawing.Size(572, 47);
            this.pnlFix.TabIndex = 1;
            // 
            // UcSelectConditionItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFix);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UcSelectConditionItem";
            this.Size = new System.Drawing.Size(801, 50);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcSelectConditionItem_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UcSelectConditionItem_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UcSelectConditionItem_MouseMove);
            this.Resize += new System.EventHandler(this.UcSelectConditionItem_Resize);
            this.pnlFix.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
