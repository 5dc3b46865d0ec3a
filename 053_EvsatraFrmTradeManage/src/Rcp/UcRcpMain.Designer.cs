namespace Evsatra.Frm.TradeManage.Rcp
{
    partial class UcRcpMain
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvRcpMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelBottom_main = new System.Windows.Forms.Panel();
            this.btnBuildMonCodeFile = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnOPMain = new Evsatra.Base.UserCrl.CommonCrl.OpButton();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.btnShow = new System.Windows.Forms.Button();
            this.txtNotepaperNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.cbRcpType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtClient = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnSearchEx_main = new System.Windows.Forms.Button();
            this.btnSearch_main = new System.Windows.Forms.Button();
            this.txtRcpNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnShowImg = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRcpMain)).BeginInit();
            this.panelBottom_main.SuspendLayout();
            this.panelTop_main.SuspendLayout();
            this.SuspendLayout();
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
            this.dgvRcpMain.Size = new System.Drawing.Size(936, 404);
            this.dgvRcpMain.Sort = new string[] {
        "RcpNo",
        null};
            this.dgvRcpMain.TabIndex = 31;
            this.dgvRcpMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRcpMain_CellDoubleClick);
            this.dgvRcpMain.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvRtnMain_BindingDataSourceChanged);
            this.dgvRcpMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRcpMain_CellFormatting);
            this.dgvRcpMain.SelectionChanged += new System.EventHandler(this.dgvRcpMain_SelectionChanged);
            // 
            // panelBottom_main
            // 
            this.panelBottom_main.Controls.Add(this.btnShowImg);
            this.panelBottom_main.Controls.Add(this.btnBuildMonCodeFile);
            this.panelBottom_main.Controls.Add(this.page);
            this.panelBottom_main.Controls.Add(this.btnOPMain);
            this.panelBottom_main.Controls.Add(this.btnSetColumn);
            this.panelBottom_main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_main.Location = new System.Drawing.Point(0, 460);
            this.panelBottom_main.Name = "panelBottom_main";
            this.panelBottom_main.Size = new System.Drawing.Size(936, 32);
            this.panelBottom_main.TabIndex = 33;
            // 
            // btnBuildMonCodeFile
            // 
            this.btnBuildMonCodeFile.Location = new System.Drawing.Point(485, 4);
            this.btnBuildMonCodeFile.Name = "btnBuildMonCodeFile";
            this.btnBuildMonCodeFile.Size = new System.Drawing.Size(77, 23);
            this.btnBuildMonCodeFile.TabIndex = 2;
            this.btnBuildMonCodeFile.Text = "生成码文件";
            this.toolTip1.SetToolTip(this.btnBuildMonCodeFile, "生成监管码上报文件");
            this.btnBuildMonCodeFile.UseVisualStyleBackColor = true;
            this.btnBuildMonCodeFile.Click += new System.EventHandler(this.btnBuildMonCodeFile_Click);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new System.Drawing.Point(534, 1);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(400, 31);
            this.page.TabIndex = 0;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_main_PageIndexChanged);
            // 
            // btnOPMain
            // 
            this.btnOPMain.AddVisible = false;
            this.btnOPMain.AdjustVisible = true;
            this.btnOPMain.AuditVisible = true;
            this.btnOPMain.BackColor = System.Drawing.Color.Transparent;
            this.btnOPMain.CancelVisible = false;
            this.btnOPMain.CloseVisible = false;
            this.btnOPMain.DeleteVisible = true;
            this.btnOPMain.DetailVisible = true;
            this.btnOPMain.EditVisible = true;
            this.btnOPMain.Location = new System.Drawing.Point(-5, 3);
            this.btnOPMain.Name = "btnOPMain";
            this.btnOPMain.SaveVisible = false;
            this.btnOPMain.Size = new System.Drawing.Size(405, 27);
            this.btnOPMain.TabIndex = 1;
            this.btnOPMain.DeleteClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_DeleteClick);
            this.btnOPMain.EditClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_EditClick);
            this.btnOPMain.AdjustClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_AdjustClick);
            this.btnOPMain.AuditClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_AuditClick);
            this.btnOPMain.DetailClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_DetailClick);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(405, 4);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 1;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_main.Controls.Add(this.btnShow);
            this.panelTop_main.Controls.Add(this.txtNotepaperNo);
            this.panelTop_main.Controls.Add(this.labelBase18);
            this.panelTop_main.Controls.Add(this.cbRcpType);
            this.panelTop_main.Controls.Add(this.timeSpan1);
            this.panelTop_main.Controls.Add(this.labelBase4);
            this.panelTop_main.Controls.Add(this.txtClient);
            this.panelTop_main.Controls.Add(this.labelBase3);
            this.panelTop_main.Controls.Add(this.labelBase2);
            this.panelTop_main.Controls.Add(this.btnSearchEx_main);
            this.panelTop_main.Controls.Add(this.btnSearch_main);
            this.panelTop_main.Controls.Add(this.txtRcpNo);
            this.panelTop_main.Controls.Add(this.labelBase1);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(936, 56);
            this.panelTop_main.TabIndex = 30;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(706, 29);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 169;
            this.btnShow.Text = "打 印";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // txtNotepaperNo
            // 
            this.txtNotepaperNo.Location = new System.Drawing.Point(652, 7);
            this.txtNotepaperNo.MaxLength = 64;
            this.txtNotepaperNo.Name = "txtNotepaperNo";
            this.txtNotepaperNo.Size = new System.Drawing.Size(129, 21);
            this.txtNotepaperNo.TabIndex = 167;
            this.txtNotepaperNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(605, 11);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(47, 12);
            this.labelBase18.TabIndex = 168;
            this.labelBase18.Text = "便签号:";
            // 
            // cbRcpType
            // 
            this.cbRcpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRcpType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbRcpType.FormattingEnabled = true;
            this.cbRcpType.Location = new System.Drawing.Point(256, 7);
            this.cbRcpType.Name = "cbRcpType";
            this.cbRcpType.SelectedValueEX = null;
            this.cbRcpType.SelectedValueEX_Int = null;
            this.cbRcpType.SelectedValueEX_Str = "";
            this.cbRcpType.Size = new System.Drawing.Size(146, 20);
            this.cbRcpType.TabIndex = 166;
            this.cbRcpType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(59, 28);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(262, 25);
            this.timeSpan1.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 163;
            this.timeSpan1.eventTimeSpanChanged += new Evsatra.Base.UserCrl.BaseCrl.TimeSpan.TimeSpanChanged(this.timeSpan1_eventTimeSpanChanged);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(3, 34);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 44;
            this.labelBase4.Text = "开方日期:";
            // 
            // txtClient
            // 
            this.txtClient.Location = new System.Drawing.Point(442, 7);
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(159, 21);
            this.txtClient.TabIndex = 40;
            this.txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.labelBase2.Location = new System.Drawing.Point(408, 11);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(35, 12);
            this.labelBase2.TabIndex = 42;
            this.labelBase2.Text = "客户:";
            // 
            // btnSearchEx_main
            // 
            this.btnSearchEx_main.Location = new System.Drawing.Point(625, 29);
            this.btnSearchEx_main.Name = "btnSearchEx_main";
            this.btnSearchEx_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx_main.TabIndex = 2;
            this.btnSearchEx_main.Text = "高级查询";
            this.btnSearchEx_main.UseVisualStyleBackColor = true;
            this.btnSearchEx_main.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Location = new System.Drawing.Point(544, 29);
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
            this.txtRcpNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(936, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(20, 492);
            this.ucQuery.TabIndex = 34;
            // 
            // btnShowImg
            // 
            this.btnShowImg.Location = new System.Drawing.Point(569, 4);
            this.btnShowImg.Name = "btnShowImg";
            this.btnShowImg.Size = new System.Drawing.Size(90, 23);
            this.btnShowImg.TabIndex = 3;
            this.btnShowImg.Text = "查看存档照片";
            this.btnShowImg.UseVisualStyleBackColor = true;
            this.btnShowImg.Click += new System.EventHandler(this.btnShowImg_Click);
            // 
            // UcRcpMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvRcpMain);
            this.Controls.Add(this.panelBottom_main);
            this.Controls.Add(this.panelTop_main);
            this.Controls.Add(this.ucQuery);
            this.Name = "UcRcpMain";
            this.Size = new System.Drawing.Size(956, 492);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRcpMain)).EndInit();
            this.panelBottom_main.ResumeLayout(false);
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvRcpMain;
        private System.Windows.Forms.Panel panelBottom_main;
        private Evsatra.Base.UserCrl.CommonCrl.OpButton btnOPMain;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Panel panelTop_main;
        private System.Windows.Forms.Button btnSearchEx_main;
        private System.Windows.Forms.Button btnSearch_main;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRcpNo;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtClient;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbRcpType;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Button btnBuildMonCodeFile;
        private System.Windows.Forms.ToolTip toolTip1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtNotepaperNo;
        private System.Windows.Forms.Label labelBase18;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnShowImg;
    }
}
