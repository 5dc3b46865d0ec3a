namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    partial class UcGiftInfoList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.txtBGiftGood = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.txtGiftIDName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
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
            this.comboBoxEx3 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.dgvExGiftListInfo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx();
            this.pnlB_Top.SuspendLayout();
            this.pnlB_Bottom.SuspendLayout();
            this.pagemain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGiftListInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.txtBGiftGood);
            this.pnlB_Top.Controls.Add(this.txtGiftIDName);
            this.pnlB_Top.Controls.Add(this.label4);
            this.pnlB_Top.Controls.Add(this.cbGiftState);
            this.pnlB_Top.Controls.Add(this.label1);
            this.pnlB_Top.Controls.Add(this.ucQDS);
            this.pnlB_Top.Controls.Add(this.labelBase3);
            this.pnlB_Top.Controls.Add(this.labelBase5);
            this.pnlB_Top.Controls.Add(this.btnBSelect);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(741, 64);
            this.pnlB_Top.TabIndex = 13;
            // 
            // txtBGiftGood
            // 
            this.txtBGiftGood.BackColor = System.Drawing.Color.White;
            this.txtBGiftGood.Location = new System.Drawing.Point(92, 35);
            this.txtBGiftGood.Name = "txtBGiftGood";
            this.txtBGiftGood.Size = new System.Drawing.Size(116, 21);
            this.txtBGiftGood.TabIndex = 34;
            // 
            // txtGiftIDName
            // 
            this.txtGiftIDName.BackColor = System.Drawing.Color.White;
            this.txtGiftIDName.Location = new System.Drawing.Point(378, 7);
            this.txtGiftIDName.Name = "txtGiftIDName";
            this.txtGiftIDName.Size = new System.Drawing.Size(140, 21);
            this.txtGiftIDName.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 31;
            this.label4.Text = "商品编码/名称";
            // 
            // cbGiftState
            // 
            this.cbGiftState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGiftState.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbGiftState.FormattingEnabled = true;
            this.cbGiftState.Location = new System.Drawing.Point(273, 35);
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
            this.label1.Location = new System.Drawing.Point(214, 39);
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
            this.labelBase3.Location = new System.Drawing.Point(294, 11);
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
            this.btnBSelect.Location = new System.Drawing.Point(524, 6);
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
            this.pnlB_Bottom.Controls.Add(this.pagemain);
            this.pnlB_Bottom.Controls.Add(this.btnBSetCol);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 485);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(741, 38);
            this.pnlB_Bottom.TabIndex = 14;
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
            this.pagemain.Controls.Add(this.comboBoxEx3);
            this.pagemain.IsMakeALL = true;
            this.pagemain.Location = new System.Drawing.Point(317, 5);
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
            this.btnBSetCol.Location = new System.Drawing.Point(17, 9);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 5;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // dgvExGiftListInfo
            // 
            this.dgvExGiftListInfo.AllowDrop = true;
            this.dgvExGiftListInfo.AllowUserToOrderColumns = true;
            this.dgvExGiftListInfo.AllowUserToResizeRows = false;
            this.dgvExGiftListInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExGiftListInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExGiftListInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGiftListInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExGiftListInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExGiftListInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExGiftListInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExGiftListInfo.EnableHeadersVisualStyles = false;
            this.dgvExGiftListInfo.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExGiftListInfo.Location = new System.Drawing.Point(0, 64);
            this.dgvExGiftListInfo.MultiSelect = false;
            this.dgvExGiftListInfo.Name = "dgvExGiftListInfo";
            this.dgvExGiftListInfo.ReadOnly = true;
            this.dgvExGiftListInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGiftListInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExGiftListInfo.RowHeadersVisible = false;
            this.dgvExGiftListInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExGiftListInfo.RowTemplate.Height = 23;
            this.dgvExGiftListInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGiftListInfo.Size = new System.Drawing.Size(741, 421);
            this.dgvExGiftListInfo.Sort = new string[] {
        "",
        ""};
            this.dgvExGiftListInfo.TabIndex = 15;
            this.dgvExGiftListInfo.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExGiftListInfo_BindingDataSourceChanged);
            this.dgvExGiftListInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExGiftListInfo_CellFormatting);
            // 
            // UcGiftInfoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvExGiftListInfo);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.pnlB_Top);
            this.Name = "UcGiftInfoList";
            this.Size = new System.Drawing.Size(741, 523);
            this.Load += new System.EventHandler(this.UcGiftInfoList_Load);
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.pnlB_Bottom.ResumeLayout(false);
            this.pagemain.ResumeLayout(false);
            this.pagemain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGiftListInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlB_Top;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGiftGood;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGiftIDName;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbGiftState;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.CommonCrl.UCQueryDateSpan ucQDS;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Button btnBSelect;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pagemain;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx3;
        private System.Windows.Forms.Button btnBSetCol;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExGiftListInfo;
    }
}
