namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class UcSelectConditionItemList
    {
        private System.ComponentModel.IContainer components = null;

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
            this.rtxInput = new System.Windows.Forms.RichTextBox();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.SortCondition = new Evsatra.Frm.TradeManage.PurhcasePlan.UcSortCondition();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // rtxInput
            // 
            this.rtxInput.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rtxInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxInput.Font = new System.Drawing.Font("宋体", 20F);
            this.rtxInput.Location = new System.Drawing.Point(128, 6);
            this.rtxInput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rtxInput.Multiline = false;
            this.rtxInput.Name = "rtxInput";
            this.rtxInput.Size = new System.Drawing.Size(523, 44);
            this.rtxInput.TabIndex = 129;
            this.rtxInput.Text = "";
            this.rtxInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtxInput_KeyDown);
            // 
            // picSearch
            // 
            this.picSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSearch.Location = new System.Drawing.Point(656, 5);
            this.picSearch.Margin = new System.Windows.Forms.Padding(0);
            this.picSearch.Name = "picSearch";
            this.picSearch.Size = new System.Drawing.Size(99, 48);
            this.picSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSearch.TabIndex = 130;
            this.picSearch.TabStop = false;
            this.picSearch.Click += new System.EventHandler(this.picSearch_Click);
            // 
            // SortCondition
            // 
            this.SortCondition.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SortCondition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SortCondition.ItemHeight = 30;
            this.SortCondition.ItemWidth = 100;
            this.SortCondition.Location = new System.Drawing.Point(154, 156);
            this.SortCondition.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.SortCondition.Name = "SortCondition";
            this.SortCondition.Size = new System.Drawing.Size(536, 40);
            this.SortCondition.TabIndex = 131;
            this.SortCondition.SortChanged += new Evsatra.Frm.TradeManage.PurhcasePlan.UcSortCondition.SortChangedEventHandler(this.ucSortCondition1_SortChanged);
            // 
            // UcSelectConditionItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.SortCondition);
            this.Controls.Add(this.picSearch);
            this.Controls.Add(this.rtxInput);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(0, 80);
            this.Name = "UcSelectConditionItemList";
            this.Size = new System.Drawing.Size(881, 201);
            this.Load += new System.EventHandler(this.UcSelectConditionItemList_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcSelectConditionItemList_Paint);
            this.Resize += new System.EventHandler(this.UcSelectConditionItemList_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picSearch;
        private System.Windows.Forms.RichTextBox rtxInput;
        public UcSortCondition SortCondition;
    }
}
