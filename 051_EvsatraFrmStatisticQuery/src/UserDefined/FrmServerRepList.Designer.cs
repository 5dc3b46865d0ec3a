namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    partial class FrmServerRepList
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.pager_main = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvRep = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.ckkIsLocalRep = new System.Windows.Forms.CheckBox();
            this.RepCk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsExistSerRep = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RepID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RepTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUpdate = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel2.SuspendLayout();
            this.pager_main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRep)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pager_main);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(6, 407);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(610, 34);
            this.panel2.TabIndex = 1;
            // 
            // pager_main
            // 
            this.pager_main.BackColor = System.Drawing.Color.Transparent;
            this.pager_main.BtnTextNext = "下页";
            this.pager_main.BtnTextPrevious = "上页";
            this.pager_main.Controls.Add(this.cbPageSize);
            this.pager_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pager_main.IsMakeALL = true;
            this.pager_main.Location = new System.Drawing.Point(75, 0);
            this.pager_main.Name = "pager_main";
            this.pager_main.PageCount = 0;
            this.pager_main.RecordCount = 0;
            this.pager_main.Size = new System.Drawing.Size(535, 31);
            this.pager_main.TabIndex = 2;
            this.pager_main.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pager_main_PageIndexChanged);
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
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(75, 34);
            this.panel3.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvRep);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(6, 72);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.panel1.Size = new System.Drawing.Size(610, 335);
            this.panel1.TabIndex = 2;
            // 
            // dgvRep
            // 
            this.dgvRep.AllowUserToAddRows = false;
            this.dgvRep.AllowUserToDeleteRows = false;
            this.dgvRep.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRep.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RepCk,
            this.IsExistSerRep,
            this.RepID,
            this.RepTitle,
            this.dgvUpdate});
            this.dgvRep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRep.Location = new System.Drawing.Point(3, 6);
            this.dgvRep.MultiSelect = false;
            this.dgvRep.Name = "dgvRep";
            this.dgvRep.ReadOnly = true;
            this.dgvRep.RowTemplate.Height = 23;
            this.dgvRep.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRep.Size = new System.Drawing.Size(604, 326);
            this.dgvRep.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "报表名称：";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(78, 21);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(260, 21);
            this.txtKeyword.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(344, 20);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(425, 19);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(89, 23);
            this.btnDownload.TabIndex = 6;
            this.btnDownload.Text = "下载到本地";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // ckkIsLocalRep
            // 
            this.ckkIsLocalRep.AutoSize = true;
            this.ckkIsLocalRep.Location = new System.Drawing.Point(78, 50);
            this.ckkIsLocalRep.Name = "ckkIsLocalRep";
            this.ckkIsLocalRep.Size = new System.Drawing.Size(120, 16);
            this.ckkIsLocalRep.TabIndex = 7;
            this.ckkIsLocalRep.Text = "只显示已下载报表";
            this.ckkIsLocalRep.UseVisualStyleBackColor = true;
            this.ckkIsLocalRep.Visible = false;
            this.ckkIsLocalRep.CheckedChanged += new System.EventHandler(this.ckkIsLocalRep_CheckedChanged);
            // 
            // RepCk
            // 
            this.RepCk.DataPropertyName = "RepCk";
            this.RepCk.FillWeight = 121.8274F;
            this.RepCk.HeaderText = "选择";
            this.RepCk.Name = "RepCk";
            this.RepCk.ReadOnly = true;
            this.RepCk.Width = 60;
            // 
            // IsExistSerRep
            // 
            this.IsExistSerRep.DataPropertyName = "IsExistSerRep";
            this.IsExistSerRep.HeaderText = "已下载";
            this.IsExistSerRep.Name = "IsExistSerRep";
            this.IsExistSerRep.ReadOnly = true;
            this.IsExistSerRep.Width = 50;
            // 
            // RepID
            // 
            this.RepID.DataPropertyName = "ID";
            this.RepID.HeaderText = "报表ID";
            this.RepID.Name = "RepID";
            this.RepID.ReadOnly = true;
            this.RepID.Width = 60;
            // 
            // RepTitle
            // 
            this.RepTitle.DataPropertyName = "Title";
            this.RepTitle.FillWeight = 78.17259F;
            this.RepTitle.HeaderText = "报表名称";
            this.RepTitle.Name = "RepTitle";
            this.RepTitle.ReadOnly = true;
            this.RepTitle.Width = 230;
            // 
            // dgvUpdate
            // 
            this.dgvUpdate.HeaderText = "操作";
            this.dgvUpdate.Name = "dgvUpdate";
            this.dgvUpdate.ReadOnly = true;
            this.dgvUpdate.Text = "更新";
            this.dgvUpdate.UseColumnTextForButtonValue = true;
            // 
            // FrmServerRepList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 441);
            this.Controls.Add(this.ckkIsLocalRep);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmServerRepList";
            this.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "服务器自定义报表列表";
            this.panel2.ResumeLayout(false);
            this.pager_main.ResumeLayout(false);
            this.pager_main.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pager_main;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvRep;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.CheckBox ckkIsLocalRep;
        private System.Windows.Forms.DataGridViewCheckBoxColumn RepCk;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsExistSerRep;
        private System.Windows.Forms.DataGridViewTextBoxColumn RepID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RepTitle;
        private System.Windows.Forms.DataGridViewButtonColumn dgvUpdate;
    }
}
