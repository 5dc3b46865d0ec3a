namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class FrmSupplierList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlMian = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.paging = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.rtxInput = new System.Windows.Forms.RichTextBox();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.pnlMian.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMian
            // 
            this.pnlMian.BackColor = System.Drawing.SystemColors.Window;
            this.pnlMian.Controls.Add(this.pnlMiddle);
            this.pnlMian.Controls.Add(this.pnlLeft);
            this.pnlMian.Controls.Add(this.pnlRight);
            this.pnlMian.Controls.Add(this.pnlBottom);
            this.pnlMian.Controls.Add(this.pnlTop);
            this.pnlMian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMian.Location = new System.Drawing.Point(4, 28);
            this.pnlMian.Name = "pnlMian";
            this.pnlMian.Size = new System.Drawing.Size(698, 688);
            this.pnlMian.TabIndex = 1;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.AutoScroll = true;
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(10, 68);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(678, 571);
            this.pnlMiddle.TabIndex = 134;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 68);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(10, 571);
            this.pnlLeft.TabIndex = 137;
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(688, 68);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(10, 571);
            this.pnlRight.TabIndex = 136;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.label1);
            this.pnlBottom.Controls.Add(this.paging);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 639);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(698, 49);
            this.pnlBottom.TabIndex = 135;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(698, 1);
            this.label1.TabIndex = 1;
            // 
            // paging
            // 
            this.paging.BackColor = System.Drawing.Color.Transparent;
            this.paging.BtnTextNext = "下页";
            this.paging.BtnTextPrevious = "上页";
            this.paging.IsMakeALL = true;
            this.paging.Location = new System.Drawing.Point(109, 9);
            this.paging.Name = "paging";
            this.paging.PageCount = 0;
            this.paging.RecordCount = 0;
            this.paging.Size = new System.Drawing.Size(480, 31);
            this.paging.TabIndex = 0;
            this.paging.Visible = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.rtxInput);
            this.pnlTop.Controls.Add(this.picSearch);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(698, 68);
            this.pnlTop.TabIndex = 133;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Location = new System.Drawing.Point(0, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(698, 1);
            this.label2.TabIndex = 133;
            // 
            // rtxInput
            // 
            this.rtxInput.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rtxInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxInput.Font = new System.Drawing.Font("宋体", 20F);
            this.rtxInput.Location = new System.Drawing.Point(114, 16);
            this.rtxInput.Margin = new System.Windows.Forms.Padding(2);
            this.rtxInput.Multiline = false;
            this.rtxInput.Name = "rtxInput";
            this.rtxInput.Size = new System.Drawing.Size(392, 35);
            this.rtxInput.TabIndex = 131;
            this.rtxInput.Text = "";
            this.rtxInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtxInput_KeyDown);
            // 
            // picSearch
            // 
            this.picSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSearch.Location = new System.Drawing.Point(510, 15);
            this.picSearch.Margin = new System.Windows.Forms.Padding(0);
            this.picSearch.Name = "picSearch";
            this.picSearch.Size = new System.Drawing.Size(74, 38);
            this.picSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSearch.TabIndex = 132;
            this.picSearch.TabStop = false;
            this.picSearch.Click += new System.EventHandler(this.picSearch_Click);
            // 
            // FrmSupplierList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 747);
            this.Controls.Add(this.pnlMian);
            this.Name = "FrmSupplierList";
            this.Text = "选择供应商";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSupplierList_FormClosing);
            this.Load += new System.EventHandler(this.FrmSupplierList_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSupplierList_Paint);
            this.Resize += new System.EventHandler(this.FrmSupplierList_Resize);
            this.Controls.SetChildIndex(this.pnlMian, 0);
            this.pnlMian.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMian;
        private System.Windows.Forms.PictureBox picSearch;
        private System.Windows.Forms.RichTextBox rtxInput;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager paging;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
