namespace Evsatra.Common.UserDataCrl.QueryUser
{
    partial class frmQueryUser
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtUserName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearchEx = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.dgvExUser = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.StaffCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaritalStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoginName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSaler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsDoctor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsUseSysPerm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PassWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelBase1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExUser)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.panelBase1);
            this.panelData.Controls.Add(this.panelTop);
            this.panelData.Size = new System.Drawing.Size(633, 366);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(82, 14);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "请选择用户";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 413);
            this.panelBottom_Base.Size = new System.Drawing.Size(635, 40);
            this.panelBottom_Base.TabIndex = 0;
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(635, 47);
            this.panelTop_Base.TabIndex = 1;
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(606, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(625, 0);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtUserName);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.btnSearchEx);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(633, 40);
            this.panelTop.TabIndex = 0;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(59, 10);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(148, 21);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "用户名:";
            // 
            // btnSearchEx
            // 
            this.btnSearchEx.Location = new System.Drawing.Point(302, 9);
            this.btnSearchEx.Name = "btnSearchEx";
            this.btnSearchEx.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx.TabIndex = 2;
            this.btnSearchEx.Text = "高级查询";
            this.btnSearchEx.UseVisualStyleBackColor = true;
            this.btnSearchEx.Click += new System.EventHandler(this.btnSearchEx_Click);
            this.btnSearchEx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(221, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new System.Drawing.Point(207, 5);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(407, 31);
            this.page.TabIndex = 2;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageUser_PageIndexChanged);
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.dgvExUser);
            this.panelBase1.Controls.Add(this.ucQuery);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase1.Location = new System.Drawing.Point(0, 40);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(633, 326);
            this.panelBase1.TabIndex = 29;
            // 
            // dgvExUser
            // 
            this.dgvExUser.AllowUserToOrderColumns = true;
            this.dgvExUser.AllowUserToResizeRows = false;
            this.dgvExUser.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StaffCode,
            this.UserName,
            this.Sex,
            this.Birthday,
            this.MaritalStatus,
            this.UserType,
            this.LoginName,
            this.IsSaler,
            this.IsDoctor,
            this.IsUseSysPerm,
            this.PassWord,
            this.ID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExUser.EnableHeadersVisualStyles = false;
            this.dgvExUser.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExUser.Location = new System.Drawing.Point(0, 0);
            this.dgvExUser.MultiSelect = false;
            this.dgvExUser.Name = "dgvExUser";
            this.dgvExUser.ReadOnly = true;
            this.dgvExUser.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExUser.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExUser.RowHeadersVisible = false;
            this.dgvExUser.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExUser.RowTemplate.Height = 23;
            this.dgvExUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExUser.Size = new System.Drawing.Size(353, 326);
            this.dgvExUser.TabIndex = 0;
            this.dgvExUser.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExUser_BindingDataSourceChanged);
            this.dgvExUser.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExUser_CellFormatting);
            this.dgvExUser.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvExUser_CellMouseDoubleClick);
            this.dgvExUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvExUser_KeyDown);
            // 
            // StaffCode
            // 
            this.StaffCode.DataPropertyName = "StaffCode";
            this.StaffCode.HeaderText = "员工代号";
            this.StaffCode.Name = "StaffCode";
            this.StaffCode.ReadOnly = true;
            // 
            // UserName
            // 
            this.UserName.DataPropertyName = "UserName";
            this.UserName.HeaderText = "姓名";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            // 
            // Sex
            // 
            this.Sex.DataPropertyName = "Sex";
            this.Sex.HeaderText = "性别";
            this.Sex.Name = "Sex";
            this.Sex.ReadOnly = true;
            this.Sex.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Birthday
            // 
            this.Birthday.DataPropertyName = "Birthday";
            this.Birthday.HeaderText = "出生日期";
            this.Birthday.Name = "Birthday";
            this.Birthday.ReadOnly = true;
            // 
            // MaritalStatus
            // 
            this.MaritalStatus.DataPropertyName = "MaritalStatus";
            this.MaritalStatus.HeaderText = "婚姻状况";
            this.MaritalStatus.Name = "MaritalStatus";
            this.MaritalStatus.ReadOnly = true;
            this.MaritalStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MaritalStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UserType
            // 
            this.UserType.DataPropertyName = "UserType";
            this.UserType.HeaderText = "人员类型";
            this.UserType.Name = "UserType";
            this.UserType.ReadOnly = true;
            this.UserType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UserType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LoginName
            // 
            this.LoginName.DataPropertyName = "LoginName";
            this.LoginName.HeaderText = "账号";
            this.LoginName.Name = "LoginName";
            this.LoginName.ReadOnly = true;
            // 
            // IsSaler
            // 
            this.IsSaler.DataPropertyName = "IsSaler";
            this.IsSaler.HeaderText = "销售员";
            this.IsSaler.Name = "IsSaler";
            this.IsSaler.ReadOnly = true;
            this.IsSaler.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // IsDoctor
            // 
            this.IsDoctor.DataPropertyName = "IsDoctor";
            this.IsDoctor.HeaderText = "医生";
            this.IsDoctor.Name = "IsDoctor";
            this.IsDoctor.ReadOnly = true;
            // 
            // IsUseSysPerm
            // 
            this.IsUseSysPerm.DataPropertyName = "IsUseSysPerm";
            this.IsUseSysPerm.HeaderText = "系统权限";
            this.IsUseSysPerm.Name = "IsUseSysPerm";
            this.IsUseSysPerm.ReadOnly = true;
            this.IsUseSysPerm.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // PassWord
            // 
            this.PassWord.DataPropertyName = "Password";
            this.PassWord.HeaderText = "密码";
            this.PassWord.Name = "PassWord";
            this.PassWord.ReadOnly = true;
            this.PassWord.Visible = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(353, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(280, 326);
            this.ucQuery.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(108, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(27, 8);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 0;
            this.btnSure.Text = "确  定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // frmQueryUser
            // 
            this.AcceptButton = this.btnSure;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(635, 453);
            this.Name = "frmQueryUser";
            this.Text = "用户选择";
            this.Load += new System.EventHandler(this.frmQueryUser_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBase1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUserName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSearchEx;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExUser;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaritalStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserType;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoginName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSaler;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsDoctor;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsUseSysPerm;
        private System.Windows.Forms.DataGridViewTextBoxColumn PassWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
    }
}
