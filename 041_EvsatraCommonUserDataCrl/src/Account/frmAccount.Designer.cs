namespace Evsatra.Common.UserDataCrl.Account
{
    partial class frmAccount
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.but_Recover = new System.Windows.Forms.Button();
            this.but_Del = new System.Windows.Forms.Button();
            this.but_DataClean = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.dgvDB = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.AccName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.rbAutoSelcAcc = new System.Windows.Forms.RadioButton();
            this.rbIsSel = new System.Windows.Forms.RadioButton();
            this.back_UpLoad = new System.ComponentModel.BackgroundWorker();
            this.back_DownLoad = new System.ComponentModel.BackgroundWorker();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDB)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(327, 7);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 2;
            this.btnSure.Text = "保存设置";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(327, 36);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.but_Recover);
            this.pnlLeft.Controls.Add(this.but_Del);
            this.pnlLeft.Controls.Add(this.but_DataClean);
            this.pnlLeft.Controls.Add(this.btnDel);
            this.pnlLeft.Controls.Add(this.btnAdd);
            this.pnlLeft.Controls.Add(this.btnEnter);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLeft.Location = new System.Drawing.Point(317, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(97, 185);
            this.pnlLeft.TabIndex = 0;
            // 
            // but_Recover
            // 
            this.but_Recover.Location = new System.Drawing.Point(11, 156);
            this.but_Recover.Name = "but_Recover";
            this.but_Recover.Size = new System.Drawing.Size(75, 23);
            this.but_Recover.TabIndex = 4;
            this.but_Recover.Text = "一键恢复";
            this.but_Recover.UseVisualStyleBackColor = true;
            this.but_Recover.Visible = false;
            this.but_Recover.Click += new System.EventHandler(this.but_Recover_Click);
            // 
            // but_Del
            // 
            this.but_Del.Location = new System.Drawing.Point(11, 128);
            this.but_Del.Name = "but_Del";
            this.but_Del.Size = new System.Drawing.Size(75, 23);
            this.but_Del.TabIndex = 4;
            this.but_Del.Text = "一键删除";
            this.but_Del.UseVisualStyleBackColor = true;
            this.but_Del.Visible = false;
            this.but_Del.Click += new System.EventHandler(this.but_Del_Click);
            // 
            // but_DataClean
            // 
            this.but_DataClean.Location = new System.Drawing.Point(10, 99);
            this.but_DataClean.Name = "but_DataClean";
            this.but_DataClean.Size = new System.Drawing.Size(75, 23);
            this.but_DataClean.TabIndex = 3;
            this.but_DataClean.Text = "清空数据";
            this.but_DataClean.UseVisualStyleBackColor = true;
            this.but_DataClean.Visible = false;
            this.but_DataClean.Click += new System.EventHandler(this.but_DataClean_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(11, 41);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(11, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "新 增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(11, 70);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(75, 23);
            this.btnEnter.TabIndex = 0;
            this.btnEnter.Text = "登入系统";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // dgvDB
            // 
            this.dgvDB.AllowUserToAddRows = false;
            this.dgvDB.AllowUserToDeleteRows = false;
            this.dgvDB.AllowUserToResizeRows = false;
            this.dgvDB.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDB.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDB.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccName,
            this.AccCode});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.Wheat;
            cellStyle.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDB.DefaultCellStyle = cellStyle;
            this.dgvDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDB.EnableHeadersVisualStyles = false;
            this.dgvDB.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvDB.Location = new System.Drawing.Point(0, 0);
            this.dgvDB.MultiSelect = false;
            this.dgvDB.Name = "dgvDB";
            this.dgvDB.ReadOnly = true;
            this.dgvDB.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Window;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDB.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvDB.RowHeadersVisible = false;
            this.dgvDB.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgvDB.RowTemplate.Height = 23;
            this.dgvDB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDB.Size = new System.Drawing.Size(317, 185);
            this.dgvDB.Sort = new string[] {
        "AccCode",
        ""};
            this.dgvDB.TabIndex = 1;
            this.dgvDB.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDB_CellDoubleClick);
            // 
            // AccName
            // 
            this.AccName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AccName.DataPropertyName = "AccName";
            this.AccName.HeaderText = "帐套名称";
            this.AccName.Name = "AccName";
            this.AccName.ReadOnly = true;
            // 
            // AccCode
            // 
            this.AccCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AccCode.DataPropertyName = "AccCode";
            this.AccCode.HeaderText = "帐套代码";
            this.AccCode.Name = "AccCode";
            this.AccCode.ReadOnly = true;
            this.AccCode.Visible = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.rbAutoSelcAcc);
            this.pnlBottom.Controls.Add(this.rbIsSel);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnSure);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 185);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(414, 63);
            this.pnlBottom.TabIndex = 2;
            // 
            // rbAutoSelcAcc
            // 
            this.rbAutoSelcAcc.AutoSize = true;
            this.rbAutoSelcAcc.Checked = true;
            this.rbAutoSelcAcc.Location = new System.Drawing.Point(12, 12);
            this.rbAutoSelcAcc.Name = "rbAutoSelcAcc";
            this.rbAutoSelcAcc.Size = new System.Drawing.Size(167, 16);
            this.rbAutoSelcAcc.TabIndex = 0;
            this.rbAutoSelcAcc.TabStop = true;
            this.rbAutoSelcAcc.Text = "根据登陆账号自动选择帐套";
            this.rbAutoSelcAcc.UseVisualStyleBackColor = true;
            // 
            // rbIsSel
            // 
            this.rbIsSel.AutoSize = true;
            this.rbIsSel.Location = new System.Drawing.Point(12, 34);
            this.rbIsSel.Name = "rbIsSel";
            this.rbIsSel.Size = new System.Drawing.Size(107, 16);
            this.rbIsSel.TabIndex = 1;
            this.rbIsSel.Text = "登陆前选择帐套";
            this.rbIsSel.UseVisualStyleBackColor = true;
            // 
            // back_UpLoad
            // 
            this.back_UpLoad.WorkerReportsProgress = true;
            this.back_UpLoad.WorkerSupportsCancellation = true;
            this.back_UpLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.back_UpLoad_DoWork);
            this.back_UpLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.back_UpLoad_ProgressChanged);
            this.back_UpLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.back_UpLoad_RunWorkerCompleted);
            // 
            // back_DownLoad
            // 
            this.back_DownLoad.WorkerReportsProgress = true;
            this.back_DownLoad.WorkerSupportsCancellation = true;
            this.back_DownLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.back_DownLoad_DoWork);
            this.back_DownLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.back_DownLoad_ProgressChanged);
            this.back_DownLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.back_DownLoad_RunWorkerCompleted);
            // 
            // frmAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 248);
            this.Controls.Add(this.dgvDB);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccount";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "帐套管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccount_FormClosing);
            this.Load += new System.EventHandler(this.frmAccount_Load);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDB)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvDB;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccCode;
        private System.Windows.Forms.RadioButton rbAutoSelcAcc;
        private System.Windows.Forms.RadioButton rbIsSel;
        private System.Windows.Forms.Button but_DataClean;
        private System.Windows.Forms.Button but_Recover;
        private System.Windows.Forms.Button but_Del;
        private System.ComponentModel.BackgroundWorker back_UpLoad;
        private System.ComponentModel.BackgroundWorker back_DownLoad;
    }
}
