namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    partial class UcGiftRecordList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.txtEGiftMemberID = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBSaleNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.txtGiftIDName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.ucQDS = new Evsatra.Base.UserCrl.CommonCrl.UCQueryDateSpan();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.btnBSelect = new System.Windows.Forms.Button();
            this.txtBGiftGood = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.pagemain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.comboBoxEx2 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.comboBoxEx3 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.dgvExGiftRecordList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx();
            this.pnlB_Top.SuspendLayout();
            this.pnlB_Bottom.SuspendLayout();
            this.pagemain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGiftRecordList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.txtBGiftGood);
            this.pnlB_Top.Controls.Add(this.label2);
            this.pnlB_Top.Controls.Add(this.txtEGiftMemberID);
            this.pnlB_Top.Controls.Add(this.label1);
            this.pnlB_Top.Controls.Add(this.txtBSaleNo);
            this.pnlB_Top.Controls.Add(this.txtGiftIDName);
            this.pnlB_Top.Controls.Add(this.label4);
            this.pnlB_Top.Controls.Add(this.ucQDS);
            this.pnlB_Top.Controls.Add(this.labelBase3);
            this.pnlB_Top.Controls.Add(this.labelBase5);
            this.pnlB_Top.Controls.Add(this.btnBSelect);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(733, 64);
            this.pnlB_Top.TabIndex = 14;
            // 
            // txtEGiftMemberID
            // 
            this.txtEGiftMemberID.BackColor = System.Drawing.Color.White;
            this.txtEGiftMemberID.Location = new System.Drawing.Point(353, 33);
            this.txtEGiftMemberID.Name = "txtEGiftMemberID";
            this.txtEGiftMemberID.Size = new System.Drawing.Size(120, 21);
            this.txtEGiftMemberID.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(264, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = "会员编号/名称";
            // 
            // txtBSaleNo
            // 
            this.txtBSaleNo.BackColor = System.Drawing.Color.White;
            this.txtBSaleNo.Location = new System.Drawing.Point(62, 34);
            this.txtBSaleNo.Name = "txtBSaleNo";
            this.txtBSaleNo.Size = new System.Drawing.Size(196, 21);
            this.txtBSaleNo.TabIndex = 34;
            // 
            // txtGiftIDName
            // 
            this.txtGiftIDName.BackColor = System.Drawing.Color.White;
            this.txtGiftIDName.Location = new System.Drawing.Point(353, 6);
            this.txtGiftIDName.Name = "txtGiftIDName";
            this.txtGiftIDName.Size = new System.Drawing.Size(121, 21);
            this.txtGiftIDName.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 31;
            this.label4.Text = "消费单号";
            // 
            // ucQDS
            // 
            this.ucQDS.BackColor = System.Drawing.Color.Transparent;
            this.ucQDS.Location = new System.Drawing.Point(62, 5);
            this.ucQDS.Name = "ucQDS";
            this.ucQDS.Size = new System.Drawing.Size(199, 23);
            this.ucQDS.TabIndex = 24;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(264, 10);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(83, 12);
            this.labelBase3.TabIndex = 8;
            this.labelBase3.Text = "活动编号/名称";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(3, 10);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 15;
            this.labelBase5.Text = "消费日期";
            // 
            // btnBSelect
            // 
            this.btnBSelect.Location = new System.Drawing.Point(481, 32);
            this.btnBSelect.Name = "btnBSelect";
            this.btnBSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBSelect.TabIndex = 8;
            this.btnBSelect.Text = "查  询";
            this.btnBSelect.UseVisualStyleBackColor = true;
            this.btnBSelect.Click += new System.EventHandler(this.btnBSelect_Click);
            // 
            // txtBGiftGood
            // 
            this.txtBGiftGood.BackColor = System.Drawing.Color.White;
            this.txtBGiftGood.Location = new System.Drawing.Point(568, 6);
            this.txtBGiftGood.Name = "txtBGiftGood";
            this.txtBGiftGood.Size = new System.Drawing.Size(129, 21);
            this.txtBGiftGood.TabIndex = 38;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(479, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 37;
            this.label2.Text = "赠品编码/名称";
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Bottom.Controls.Add(this.pagemain);
            this.pnlB_Bottom.Controls.Add(this.btnBSetCol);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 514);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(733, 38);
            this.pnlB_Bottom.TabIndex = 16;
            // 
            // pagemain
            // 
            this.pagemain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pagemain.BackColor = System.Drawing.Color.Transparent;
            this.pagemain.BtnTextNext = "下页";
            this.pagemain.BtnTextPrevious = "上页";
            this.pagemain.Controls.Add(this.cbPageSize);
            this.pagemain.Controls.Add(this.comboBoxEx1);
            this.pagemain.Controls.Add(this.comboBoxEx2);
            this.pagemain.Controls.Add(this.comboBoxEx3);
            this.pagemain.IsMakeALL = true;
            this.pagemain.Location = new System.Drawing.Point(309, 5);
            this.pagemain.Name = "pagemain";
            this.pagemain.PageCount = 0;
            this.pagemain.PageSize = 15;
            this.pagemain.RecordCount = 0;
            this.pagemain.Size = new System.Drawing.Size(427, 31);
            this.pagemain.TabIndex = 6;
            this.pagemain.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pagemain_PageIndexChanged);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.comboBoxEx1.Location = new System.Drawing.Point(107, 6);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.SelectedValueEX = null;
            this.comboBoxEx1.SelectedValueEX_Int = null;
            this.comboBoxEx1.SelectedValueEX_Str = "";
            this.comboBoxEx1.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEx1.TabIndex = 29;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.comboBoxEx2.Location = new System.Drawing.Point(107, 6);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.SelectedValueEX = null;
            this.comboBoxEx2.SelectedValueEX_Int = null;
            this.comboBoxEx2.SelectedValueEX_Str = "";
            this.comboBoxEx2.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEx2.TabIndex = 29;
            // 
            // comboBoxEx3
            // 
            this.comboBoxEx3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx3.FormattingEnabled = true;
            this.comboBoxEx3.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.comboBoxEx3.Location = new System.Drawing.Point(107, 6);
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.SelectedValueEX = null;
            this.comboBoxEx3.SelectedValueEX_Int = null;
            this.comboBoxEx3.SelectedValueEX_Str = "";
            this.comboBoxEx3.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEx3.TabIndex = 29;
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(11, 9);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 5;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // dgvExGiftRecordList
            // 
            this.dgvExGiftRecordList.AllowDrop = true;
            this.dgvExGiftRecordList.AllowUserToOrderColumns = true;
            this.dgvExGiftRecordList.AllowUserToResizeRows = false;
            this.dgvExGiftRecordList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExGiftRecordList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExGiftRecordList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGiftRecordList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExGiftRecordList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExGiftRecordList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExGiftRecordList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExGiftRecordList.EnableHeadersVisualStyles = false;
            this.dgvExGiftRecordList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExGiftRecordList.Location = new System.Drawing.Point(0, 64);
            this.dgvExGiftRecordList.MultiSelect = false;
            this.dgvExGiftRecordList.Name = "dgvExGiftRecordList";
            this.dgvExGiftRecordList.ReadOnly = true;
            this.dgvExGiftRecordList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGiftRecordList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExGiftRecordList.RowHeadersVisible = false;
            this.dgvExGiftRecordList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExGiftRecordList.RowTemplate.Height = 23;
            this.dgvExGiftRecordList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGiftRecordList.Size = new System.Drawing.Size(733, 450);
            this.dgvExGiftRecordList.Sort = new string[] {
        "",
        ""};
            this.dgvExGiftRecordList.TabIndex = 17;
            this.dgvExGiftRecordList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExGiftRecordList_BindingDataSourceChanged);
            this.dgvExGiftRecordList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExGiftRecordList_CellFormatting);
            // 
            // UcGiftRecordList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvExGiftRecordList);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.pnlB_Top);
            this.Name = "UcGiftRecordList";
            this.Size = new System.Drawing.Size(733, 552);
            this.Load += new System.EventHandler(this.UcGiftRecordList_Load);
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.pnlB_Bottom.ResumeLayout(false);
            this.pagemain.ResumeLayout(false);
            this.pagemain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGiftRecordList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlB_Top;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtEGiftMemberID;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBSaleNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGiftIDName;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.CommonCrl.UCQueryDateSpan ucQDS;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Button btnBSelect;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGiftGood;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pagemain;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx2;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx3;
        private System.Windows.Forms.Button btnBSetCol;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExGiftRecordList;
    }
}
