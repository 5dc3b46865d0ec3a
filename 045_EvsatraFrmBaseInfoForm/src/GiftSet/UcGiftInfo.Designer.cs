namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    partial class UcGiftInfo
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
            this.txtBGiftGood = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.txtGiftIDName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cbGiftLevel = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cbGiftType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.cbGiftState = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.ucQDS = new Evsatra.Base.UserCrl.CommonCrl.UCQueryDateSpan();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.btnBSelect = new System.Windows.Forms.Button();
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.pagemain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.btnBSeeDetail = new System.Windows.Forms.Button();
            this.btnBDel = new System.Windows.Forms.Button();
            this.btnBEnable = new System.Windows.Forms.Button();
            this.btnBAdd = new System.Windows.Forms.Button();
            this.dgvExGiftInfo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx();
            this.btnSellDetail = new System.Windows.Forms.Button();
            this.btnBEdit = new System.Windows.Forms.Button();
            this.pnlB_Top.SuspendLayout();
            this.pnlB_Bottom.SuspendLayout();
            this.pagemain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGiftInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.txtBGiftGood);
            this.pnlB_Top.Controls.Add(this.txtGiftIDName);
            this.pnlB_Top.Controls.Add(this.label4);
            this.pnlB_Top.Controls.Add(this.cbGiftLevel);
            this.pnlB_Top.Controls.Add(this.label3);
            this.pnlB_Top.Controls.Add(this.cbGiftType);
            this.pnlB_Top.Controls.Add(this.label2);
            this.pnlB_Top.Controls.Add(this.cbGiftState);
            this.pnlB_Top.Controls.Add(this.label1);
            this.pnlB_Top.Controls.Add(this.ucQDS);
            this.pnlB_Top.Controls.Add(this.labelBase3);
            this.pnlB_Top.Controls.Add(this.labelBase5);
            this.pnlB_Top.Controls.Add(this.btnBSelect);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(934, 64);
            this.pnlB_Top.TabIndex = 12;
            // 
            // txtBGiftGood
            // 
            this.txtBGiftGood.BackColor = System.Drawing.Color.White;
            this.txtBGiftGood.Location = new System.Drawing.Point(112, 35);
            this.txtBGiftGood.Name = "txtBGiftGood";
            this.txtBGiftGood.Size = new System.Drawing.Size(144, 21);
            this.txtBGiftGood.TabIndex = 34;
            // 
            // txtGiftIDName
            // 
            this.txtGiftIDName.BackColor = System.Drawing.Color.White;
            this.txtGiftIDName.Location = new System.Drawing.Point(382, 6);
            this.txtGiftIDName.Name = "txtGiftIDName";
            this.txtGiftIDName.Size = new System.Drawing.Size(116, 21);
            this.txtGiftIDName.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 12);
            this.label4.TabIndex = 31;
            this.label4.Text = "活动商品编码/名称";
            // 
            // cbGiftLevel
            // 
            this.cbGiftLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGiftLevel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbGiftLevel.FormattingEnabled = true;
            this.cbGiftLevel.Location = new System.Drawing.Point(465, 34);
            this.cbGiftLevel.Name = "cbGiftLevel";
            this.cbGiftLevel.SelectedValueEX = null;
            this.cbGiftLevel.SelectedValueEX_Int = null;
            this.cbGiftLevel.SelectedValueEX_Str = "";
            this.cbGiftLevel.Size = new System.Drawing.Size(92, 20);
            this.cbGiftLevel.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(406, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 29;
            this.label3.Text = "活动级别";
            // 
            // cbGiftType
            // 
            this.cbGiftType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGiftType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbGiftType.FormattingEnabled = true;
            this.cbGiftType.Location = new System.Drawing.Point(319, 34);
            this.cbGiftType.Name = "cbGiftType";
            this.cbGiftType.SelectedValueEX = null;
            this.cbGiftType.SelectedValueEX_Int = null;
            this.cbGiftType.SelectedValueEX_Str = "";
            this.cbGiftType.Size = new System.Drawing.Size(81, 20);
            this.cbGiftType.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(260, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 27;
            this.label2.Text = "活动类型";
            // 
            // cbGiftState
            // 
            this.cbGiftState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGiftState.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbGiftState.FormattingEnabled = true;
            this.cbGiftState.Location = new System.Drawing.Point(564, 6);
            this.cbGiftState.Name = "cbGiftState";
            this.cbGiftState.SelectedValueEX = null;
            this.cbGiftState.SelectedValueEX_Int = null;
            this.cbGiftState.SelectedValueEX_Str = "";
            this.cbGiftState.Size = new System.Drawing.Size(69, 20);
            this.cbGiftState.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(505, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "活动状态";
            // 
            // ucQDS
            // 
            this.ucQDS.BackColor = System.Drawing.Color.Transparent;
            this.ucQDS.Location = new System.Drawing.Point(92, 6);
            this.ucQDS.Name = "ucQDS";
            this.ucQDS.Size = new System.Drawing.Size(199, 23);
            this.ucQDS.TabIndex = 24;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(297, 10);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(83, 12);
            this.labelBase3.TabIndex = 8;
            this.labelBase3.Text = "活动编号/名称";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(3, 11);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(89, 12);
            this.labelBase5.TabIndex = 15;
            this.labelBase5.Text = "活动有效时间从";
            // 
            // btnBSelect
            // 
            this.btnBSelect.Location = new System.Drawing.Point(641, 5);
            this.btnBSelect.Name = "btnBSelect";
            this.btnBSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBSelect.TabIndex = 8;
            this.btnBSelect.Text = "查  询";
            this.btnBSelect.UseVisualStyleBackColor = true;
            this.btnBSelect.Click += new System.EventHandler(this.btnBSelect_Click);
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Bottom.Controls.Add(this.btnBEdit);
            this.pnlB_Bottom.Controls.Add(this.btnSellDetail);
            this.pnlB_Bottom.Controls.Add(this.pagemain);
            this.pnlB_Bottom.Controls.Add(this.btnBSetCol);
            this.pnlB_Bottom.Controls.Add(this.btnBSeeDetail);
            this.pnlB_Bottom.Controls.Add(this.btnBDel);
            this.pnlB_Bottom.Controls.Add(this.btnBEnable);
            this.pnlB_Bottom.Controls.Add(this.btnBAdd);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 481);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(934, 38);
            this.pnlB_Bottom.TabIndex = 13;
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
            this.pagemain.IsMakeALL = true;
            this.pagemain.Location = new System.Drawing.Point(510, 5);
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
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(385, 9);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 5;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // btnBSeeDetail
            // 
            this.btnBSeeDetail.Location = new System.Drawing.Point(236, 9);
            this.btnBSeeDetail.Name = "btnBSeeDetail";
            this.btnBSeeDetail.Size = new System.Drawing.Size(66, 23);
            this.btnBSeeDetail.TabIndex = 3;
            this.btnBSeeDetail.Text = "详细信息";
            this.btnBSeeDetail.UseVisualStyleBackColor = true;
            this.btnBSeeDetail.Click += new System.EventHandler(this.btnBSeeDetail_Click);
            // 
            // btnBDel
            // 
            this.btnBDel.Location = new System.Drawing.Point(183, 9);
            this.btnBDel.Name = "btnBDel";
            this.btnBDel.Size = new System.Drawing.Size(51, 23);
            this.btnBDel.TabIndex = 2;
            this.btnBDel.Text = "删  除";
            this.btnBDel.UseVisualStyleBackColor = true;
            this.btnBDel.Click += new System.EventHandler(this.btnBDel_Click);
            // 
            // btnBEnable
            // 
            this.btnBEnable.Location = new System.Drawing.Point(123, 9);
            this.btnBEnable.Name = "btnBEnable";
            this.btnBEnable.Size = new System.Drawing.Size(58, 23);
            this.btnBEnable.TabIndex = 1;
            this.btnBEnable.Text = "禁 用";
            this.btnBEnable.UseVisualStyleBackColor = true;
            this.btnBEnable.Click += new System.EventHandler(this.btnBEnable_Click);
            // 
            // btnBAdd
            // 
            this.btnBAdd.Location = new System.Drawing.Point(0, 9);
            this.btnBAdd.Name = "btnBAdd";
            this.btnBAdd.Size = new System.Drawing.Size(61, 23);
            this.btnBAdd.TabIndex = 0;
            this.btnBAdd.Text = "增  加";
            this.btnBAdd.UseVisualStyleBackColor = true;
            this.btnBAdd.Click += new System.EventHandler(this.btnBAdd_Click);
            // 
            // dgvExGiftInfo
            // 
            this.dgvExGiftInfo.AllowDrop = true;
            this.dgvExGiftInfo.AllowUserToOrderColumns = true;
            this.dgvExGiftInfo.AllowUserToResizeRows = false;
            this.dgvExGiftInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExGiftInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExGiftInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGiftInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExGiftInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExGiftInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExGiftInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExGiftInfo.EnableHeadersVisualStyles = false;
            this.dgvExGiftInfo.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExGiftInfo.Location = new System.Drawing.Point(0, 64);
            this.dgvExGiftInfo.MultiSelect = false;
            this.dgvExGiftInfo.Name = "dgvExGiftInfo";
            this.dgvExGiftInfo.ReadOnly = true;
            this.dgvExGiftInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGiftInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExGiftInfo.RowHeadersVisible = false;
            this.dgvExGiftInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExGiftInfo.RowTemplate.Height = 23;
            this.dgvExGiftInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGiftInfo.Size = new System.Drawing.Size(934, 417);
            this.dgvExGiftInfo.Sort = new string[] {
        "",
        ""};
            this.dgvExGiftInfo.TabIndex = 14;
            this.dgvExGiftInfo.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExGiftInfo_BindingDataSourceChanged);
            this.dgvExGiftInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExGiftInfo_CellDoubleClick);
            this.dgvExGiftInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExGiftInfo_CellFormatting);
            this.dgvExGiftInfo.SelectionChanged += new System.EventHandler(this.dgvExGiftInfo_SelectionChanged);
            // 
            // btnSellDetail
            // 
            this.btnSellDetail.Location = new System.Drawing.Point(317, 9);
            this.btnSellDetail.Name = "btnSellDetail";
            this.btnSellDetail.Size = new System.Drawing.Size(66, 23);
            this.btnSellDetail.TabIndex = 7;
            this.btnSellDetail.Text = "消费明细";
            this.btnSellDetail.UseVisualStyleBackColor = true;
            this.btnSellDetail.Click += new System.EventHandler(this.btnSellDetail_Click);
            // 
            // btnBEdit
            // 
            this.btnBEdit.Location = new System.Drawing.Point(63, 9);
            this.btnBEdit.Name = "btnBEdit";
            this.btnBEdit.Size = new System.Drawing.Size(58, 23);
            this.btnBEdit.TabIndex = 8;
            this.btnBEdit.Text = "编 辑";
            this.btnBEdit.UseVisualStyleBackColor = true;
            this.btnBEdit.Click += new System.EventHandler(this.btnBEdit_Click);
            // 
            // UcGiftInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvExGiftInfo);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.pnlB_Top);
            this.Name = "UcGiftInfo";
            this.Size = new System.Drawing.Size(934, 519);
            this.Load += new System.EventHandler(this.UcGiftInfo_Load);
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.pnlB_Bottom.ResumeLayout(false);
            this.pagemain.ResumeLayout(false);
            this.pagemain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGiftInfo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlB_Top;
        private Evsatra.Base.UserCrl.CommonCrl.UCQueryDateSpan ucQDS;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Button btnBSelect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pagemain;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
        private System.Windows.Forms.Button btnBSetCol;
        private System.Windows.Forms.Button btnBSeeDetail;
        private System.Windows.Forms.Button btnBDel;
        private System.Windows.Forms.Button btnBEnable;
        private System.Windows.Forms.Button btnBAdd;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbGiftState;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbGiftType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbGiftLevel;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGiftGood;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGiftIDName;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExGiftInfo;
        private System.Windows.Forms.Button btnSellDetail;
        private System.Windows.Forms.Button btnBEdit;
    }
}
