namespace Evsatra.Common.UserDataCrl.NoticeFrm
{
    partial class frmNoticeInfo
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNoticeInfo));
            this.pnlBTop = new System.Windows.Forms.Panel();
            this.tsC = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnBSearch = new System.Windows.Forms.Button();
            this.rdBtnRead = new System.Windows.Forms.RadioButton();
            this.rdBtnUnRead = new System.Windows.Forms.RadioButton();
            this.cmbBNoticeType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.dgvNoticeInfo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.pnlBBottome = new System.Windows.Forms.Panel();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.btnBSee = new System.Windows.Forms.Button();
            this.page_main = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.pnlBTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNoticeInfo)).BeginInit();
            this.pnlBBottome.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBTop
            // 
            this.pnlBTop.Controls.Add(this.tsC);
            this.pnlBTop.Controls.Add(this.labelBase2);
            this.pnlBTop.Controls.Add(this.btnBSearch);
            this.pnlBTop.Controls.Add(this.rdBtnRead);
            this.pnlBTop.Controls.Add(this.rdBtnUnRead);
            this.pnlBTop.Controls.Add(this.cmbBNoticeType);
            this.pnlBTop.Controls.Add(this.labelBase1);
            this.pnlBTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBTop.Location = new System.Drawing.Point(0, 0);
            this.pnlBTop.Name = "pnlBTop";
            this.pnlBTop.Size = new System.Drawing.Size(842, 39);
            this.pnlBTop.TabIndex = 0;
            // 
            // tsC
            // 
            this.tsC.BackColor = System.Drawing.Color.Transparent;
            this.tsC.customFormat = "yyyy-MM-dd";
            this.tsC.EndDate = new System.DateTime(2012, 12, 14, 23, 59, 59, 0);
            this.tsC.Location = new System.Drawing.Point(362, 7);
            this.tsC.Margin = new System.Windows.Forms.Padding(0);
            this.tsC.Name = "tsC";
            this.tsC.Size = new System.Drawing.Size(263, 27);
            this.tsC.StartDate = new System.DateTime(2012, 12, 14, 0, 0, 0, 0);
            this.tsC.TabIndex = 7;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(335, 14);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(29, 12);
            this.labelBase2.TabIndex = 6;
            this.labelBase2.Text = "通知";
            // 
            // btnBSearch
            // 
            this.btnBSearch.Location = new System.Drawing.Point(632, 8);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 5;
            this.btnBSearch.Text = "查询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBSearch_Click);
            // 
            // rdBtnRead
            // 
            this.rdBtnRead.AutoSize = true;
            this.rdBtnRead.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdBtnRead.ForeColor = System.Drawing.Color.Blue;
            this.rdBtnRead.Location = new System.Drawing.Point(67, 12);
            this.rdBtnRead.Name = "rdBtnRead";
            this.rdBtnRead.Size = new System.Drawing.Size(55, 18);
            this.rdBtnRead.TabIndex = 4;
            this.rdBtnRead.Text = "已读";
            this.rdBtnRead.UseVisualStyleBackColor = true;
            this.rdBtnRead.CheckedChanged += new System.EventHandler(this.rdBtn_CheckedChanged);
            // 
            // rdBtnUnRead
            // 
            this.rdBtnUnRead.AutoSize = true;
            this.rdBtnUnRead.Checked = true;
            this.rdBtnUnRead.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdBtnUnRead.ForeColor = System.Drawing.Color.Blue;
            this.rdBtnUnRead.Location = new System.Drawing.Point(6, 12);
            this.rdBtnUnRead.Name = "rdBtnUnRead";
            this.rdBtnUnRead.Size = new System.Drawing.Size(55, 18);
            this.rdBtnUnRead.TabIndex = 3;
            this.rdBtnUnRead.TabStop = true;
            this.rdBtnUnRead.Text = "未读";
            this.rdBtnUnRead.UseVisualStyleBackColor = true;
            // 
            // cmbBNoticeType
            // 
            this.cmbBNoticeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBNoticeType.FormattingEnabled = true;
            this.cmbBNoticeType.Location = new System.Drawing.Point(203, 10);
            this.cmbBNoticeType.Name = "cmbBNoticeType";
            this.cmbBNoticeType.SelectedValueEX = null;
            this.cmbBNoticeType.SelectedValueEX_Int = null;
            this.cmbBNoticeType.SelectedValueEX_Str = "";
            this.cmbBNoticeType.Size = new System.Drawing.Size(121, 20);
            this.cmbBNoticeType.TabIndex = 1;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(144, 14);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "通知类型";
            // 
            // dgvNoticeInfo
            // 
            this.dgvNoticeInfo.AllowUserToResizeRows = false;
            this.dgvNoticeInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvNoticeInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvNoticeInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNoticeInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvNoticeInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNoticeInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNoticeInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNoticeInfo.EnableHeadersVisualStyles = false;
            this.dgvNoticeInfo.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvNoticeInfo.Location = new System.Drawing.Point(0, 39);
            this.dgvNoticeInfo.MultiSelect = false;
            this.dgvNoticeInfo.Name = "dgvNoticeInfo";
            this.dgvNoticeInfo.ReadOnly = true;
            this.dgvNoticeInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNoticeInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvNoticeInfo.RowHeadersVisible = false;
            this.dgvNoticeInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvNoticeInfo.RowTemplate.Height = 23;
            this.dgvNoticeInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNoticeInfo.Size = new System.Drawing.Size(842, 360);
            this.dgvNoticeInfo.Sort = new string[] {
        "",
        ""};
            this.dgvNoticeInfo.TabIndex = 1;
            this.dgvNoticeInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNoticeInfo_CellDoubleClick);
            this.dgvNoticeInfo.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvNoticeInfo_BindingDataSourceChanged);
            this.dgvNoticeInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvNoticeInfo_CellFormatting);
            this.dgvNoticeInfo.SelectionChanged += new System.EventHandler(this.dgvNoticeInfo_SelectionChanged);
            // 
            // pnlBBottome
            // 
            this.pnlBBottome.Controls.Add(this.btnBSetCol);
            this.pnlBBottome.Controls.Add(this.btnBSee);
            this.pnlBBottome.Controls.Add(this.page_main);
            this.pnlBBottome.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBBottome.Location = new System.Drawing.Point(0, 399);
            this.pnlBBottome.Name = "pnlBBottome";
            this.pnlBBottome.Size = new System.Drawing.Size(842, 34);
            this.pnlBBottome.TabIndex = 2;
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(85, 8);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 2;
            this.btnBSetCol.Text = "设置列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // btnBSee
            // 
            this.btnBSee.Location = new System.Drawing.Point(3, 8);
            this.btnBSee.Name = "btnBSee";
            this.btnBSee.Size = new System.Drawing.Size(75, 23);
            this.btnBSee.TabIndex = 1;
            this.btnBSee.Text = "详细信息";
            this.btnBSee.UseVisualStyleBackColor = true;
            this.btnBSee.Click += new System.EventHandler(this.btnBSee_Click);
            // 
            // page_main
            // 
            this.page_main.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page_main.BackColor = System.Drawing.Color.Transparent;
            this.page_main.BtnTextNext = "下页";
            this.page_main.BtnTextPrevious = "上页";
            this.page_main.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Style3;
            this.page_main.Location = new System.Drawing.Point(408, 0);
            this.page_main.Name = "page_main";
            this.page_main.PageCount = 0;
            this.page_main.PageSize = 15;
            this.page_main.RecordCount = 0;
            this.page_main.Size = new System.Drawing.Size(431, 31);
            this.page_main.TabIndex = 0;
            this.page_main.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageAboveText;
            this.page_main.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_main_PageIndexChanged);
            // 
            // frmNoticeInfo
            // 
            this.AcceptButton = this.btnBSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 433);
            this.Controls.Add(this.dgvNoticeInfo);
            this.Controls.Add(this.pnlBBottome);
            this.Controls.Add(this.pnlBTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNoticeInfo";
            this.Text = "通知";
            this.Load += new System.EventHandler(this.frmNoticeInfo_Load);
            this.pnlBTop.ResumeLayout(false);
            this.pnlBTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNoticeInfo)).EndInit();
            this.pnlBBottome.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBTop;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvNoticeInfo;
        private System.Windows.Forms.Panel pnlBBottome;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_main;
        private System.Windows.Forms.Button btnBSee;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBNoticeType;
        private System.Windows.Forms.Button btnBSearch;
        private System.Windows.Forms.RadioButton rdBtnRead;
        private System.Windows.Forms.RadioButton rdBtnUnRead;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan tsC;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnBSetCol;
    }
}
