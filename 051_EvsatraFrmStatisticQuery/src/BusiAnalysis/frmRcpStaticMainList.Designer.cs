namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    partial class frmRcpStaticMainList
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
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.txtNotepaperNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.cbRcpType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtClient = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnSearch_main = new System.Windows.Forms.Button();
            this.txtRcpNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.dgvRcpMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRcpMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvRcpMain);
            this.panelData.Controls.Add(this.panelTop_main);
            this.panelData.Size = new System.Drawing.Size(845, 392);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(97, 14);
            this.lbTitle.Text = "处方信息查询";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 439);
            this.panelBottom_Base.Size = new System.Drawing.Size(847, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(847, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(818, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(837, 0);
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_main.Controls.Add(this.txtNotepaperNo);
            this.panelTop_main.Controls.Add(this.labelBase18);
            this.panelTop_main.Controls.Add(this.cbRcpType);
            this.panelTop_main.Controls.Add(this.txtClient);
            this.panelTop_main.Controls.Add(this.labelBase3);
            this.panelTop_main.Controls.Add(this.labelBase2);
            this.panelTop_main.Controls.Add(this.btnSearch_main);
            this.panelTop_main.Controls.Add(this.txtRcpNo);
            this.panelTop_main.Controls.Add(this.labelBase1);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(845, 56);
            this.panelTop_main.TabIndex = 31;
            // 
            // txtNotepaperNo
            // 
            this.txtNotepaperNo.Location = new System.Drawing.Point(646, 7);
            this.txtNotepaperNo.MaxLength = 64;
            this.txtNotepaperNo.Name = "txtNotepaperNo";
            this.txtNotepaperNo.Size = new System.Drawing.Size(129, 21);
            this.txtNotepaperNo.TabIndex = 167;
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(602, 11);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(47, 12);
            this.labelBase18.TabIndex = 168;
            this.labelBase18.Text = "便签号:";
            // 
            // cbRcpType
            // 
            this.cbRcpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRcpType.FormattingEnabled = true;
            this.cbRcpType.Location = new System.Drawing.Point(255, 7);
            this.cbRcpType.Name = "cbRcpType";
            this.cbRcpType.SelectedValueEX = null;
            this.cbRcpType.SelectedValueEX_Int = null;
            this.cbRcpType.SelectedValueEX_Str = "";
            this.cbRcpType.Size = new System.Drawing.Size(146, 20);
            this.cbRcpType.TabIndex = 166;
            // 
            // txtClient
            // 
            this.txtClient.Location = new System.Drawing.Point(439, 7);
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(159, 21);
            this.txtClient.TabIndex = 40;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(197, 11);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 42;
            this.labelBase3.Text = "处方类型:";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(405, 11);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(35, 12);
            this.labelBase2.TabIndex = 42;
            this.labelBase2.Text = "客户:";
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Location = new System.Drawing.Point(700, 30);
            this.btnSearch_main.Name = "btnSearch_main";
            this.btnSearch_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_main.TabIndex = 1;
            this.btnSearch_main.Text = "查 询";
            this.btnSearch_main.UseVisualStyleBackColor = true;
            this.btnSearch_main.Click += new System.EventHandler(this.btnSearch_main_Click);
            // 
            // txtRcpNo
            // 
            this.txtRcpNo.Location = new System.Drawing.Point(59, 7);
            this.txtRcpNo.Name = "txtRcpNo";
            this.txtRcpNo.Size = new System.Drawing.Size(135, 21);
            this.txtRcpNo.TabIndex = 0;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(1, 11);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "处方单号:";
            // 
            // dgvRcpMain
            // 
            this.dgvRcpMain.AllowUserToOrderColumns = true;
            this.dgvRcpMain.AllowUserToResizeRows = false;
            this.dgvRcpMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRcpMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRcpMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRcpMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRcpMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRcpMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRcpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRcpMain.EnableHeadersVisualStyles = false;
            this.dgvRcpMain.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvRcpMain.Location = new System.Drawing.Point(0, 56);
            this.dgvRcpMain.MultiSelect = false;
            this.dgvRcpMain.Name = "dgvRcpMain";
            this.dgvRcpMain.ReadOnly = true;
            this.dgvRcpMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRcpMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRcpMain.RowHeadersVisible = false;
            this.dgvRcpMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRcpMain.RowTemplate.Height = 23;
            this.dgvRcpMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRcpMain.Size = new System.Drawing.Size(845, 336);
            this.dgvRcpMain.Sort = new string[] {
        "RcpNo",
        null};
            this.dgvRcpMain.TabIndex = 32;
            this.dgvRcpMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRcpMain_CellDoubleClick);
            this.dgvRcpMain.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvRcpMain_BindingDataSourceChanged);
            this.dgvRcpMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRcpMain_CellFormatting);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(10, 9);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 2;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.DisplayModefen_ye;
            this.page.Location = new System.Drawing.Point(412, 6);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(422, 31);
            this.page.TabIndex = 3;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforText;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // frmRcpStaticMainList
            // 
            this.AcceptButton = this.btnSearch_main;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 479);
            this.Name = "frmRcpStaticMainList";
            this.ShowIcon = false;
            this.Text = "处方信息";
            this.Load += new System.EventHandler(this.frmRcpStaticMainList_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRcpMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop_main;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtNotepaperNo;
        private System.Windows.Forms.Label labelBase18;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbRcpType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtClient;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnSearch_main;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRcpNo;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvRcpMain;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Button btnSetColumn;
    }
}
