namespace Evsatra.Common.UserDataCrl.QueryMember
{
    partial class FrmMemberStd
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvExMemberInfo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.CardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sex = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhoneNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MobileNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CertificateNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CertificateType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnOK = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBSureAll = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExMemberInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvExMemberInfo);
            this.panelData.Size = new System.Drawing.Size(1081, 394);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Controls.Add(this.label1);
            this.panelBottom_Base.Controls.Add(this.btnBSureAll);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 441);
            this.panelBottom_Base.Size = new System.Drawing.Size(1082, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSureAll, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.label1, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(189, 14);
            this.lbTitle.Text = "修改会员信息，点击确定保存";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(1072, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(1051, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(1082, 47);
            // 
            // dgvExMemberInfo
            // 
            this.dgvExMemberInfo.AllowDrop = true;
            this.dgvExMemberInfo.AllowUserToAddRows = false;
            this.dgvExMemberInfo.AllowUserToOrderColumns = true;
            this.dgvExMemberInfo.AllowUserToResizeRows = false;
            this.dgvExMemberInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExMemberInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExMemberInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExMemberInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExMemberInfo.ColumnHeadersHeight = 40;
            this.dgvExMemberInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvExMemberInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CardNo,
            this.MemberName,
            this.DoCode,
            this.Sex,
            this.Birthday,
            this.PhoneNo,
            this.MobileNo,
            this.DiscountRate,
            this.State,
            this.CertificateNo,
            this.CertificateType,
            this.Address,
            this.BtnOK});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExMemberInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExMemberInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExMemberInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvExMemberInfo.EnableHeadersVisualStyles = false;
            this.dgvExMemberInfo.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExMemberInfo.Location = new System.Drawing.Point(0, 0);
            this.dgvExMemberInfo.MultiSelect = false;
            this.dgvExMemberInfo.Name = "dgvExMemberInfo";
            this.dgvExMemberInfo.ReadOnly = true;
            this.dgvExMemberInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExMemberInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExMemberInfo.RowHeadersVisible = false;
            this.dgvExMemberInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExMemberInfo.RowTemplate.Height = 23;
            this.dgvExMemberInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExMemberInfo.Size = new System.Drawing.Size(1081, 394);
            this.dgvExMemberInfo.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvExMemberInfo.TabIndex = 48;
            this.dgvExMemberInfo.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExMemberInfo_BindingDataSourceChanged);
            this.dgvExMemberInfo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExMemberInfo_CellContentClick);
            this.dgvExMemberInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExMemberInfo_CellFormatting);
            this.dgvExMemberInfo.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExMemberInfo_CellLeave);
            this.dgvExMemberInfo.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvExMemberInfo_DataError);
            this.dgvExMemberInfo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvExMemberInfo_EditingControlShowing);
            // 
            // CardNo
            // 
            this.CardNo.DataPropertyName = "CardNo";
            this.CardNo.HeaderText = "卡号";
            this.CardNo.Name = "CardNo";
            this.CardNo.ReadOnly = true;
            // 
            // MemberName
            // 
            this.MemberName.DataPropertyName = "Name";
            this.MemberName.HeaderText = "姓名";
            this.MemberName.Name = "MemberName";
            this.MemberName.ReadOnly = true;
            // 
            // DoCode
            // 
            this.DoCode.DataPropertyName = "DoCode";
            this.DoCode.HeaderText = "快捷码";
            this.DoCode.Name = "DoCode";
            this.DoCode.ReadOnly = true;
            // 
            // Sex
            // 
            this.Sex.DataPropertyName = "Sex";
            this.Sex.HeaderText = "性别";
            this.Sex.Name = "Sex";
            this.Sex.ReadOnly = true;
            this.Sex.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Sex.Width = 50;
            // 
            // Birthday
            // 
            this.Birthday.DataPropertyName = "Birthday";
            this.Birthday.HeaderText = "出生日期";
            this.Birthday.Name = "Birthday";
            this.Birthday.ReadOnly = true;
            // 
            // PhoneNo
            // 
            this.PhoneNo.DataPropertyName = "PhoneNo";
            this.PhoneNo.HeaderText = "电话号码";
            this.PhoneNo.Name = "PhoneNo";
            this.PhoneNo.ReadOnly = true;
            // 
            // MobileNo
            // 
            this.MobileNo.DataPropertyName = "MobileNo";
            this.MobileNo.HeaderText = "手机号";
            this.MobileNo.Name = "MobileNo";
            this.MobileNo.ReadOnly = true;
            // 
            // DiscountRate
            // 
            this.DiscountRate.DataPropertyName = "DiscountRate";
            this.DiscountRate.HeaderText = "打折比率";
            this.DiscountRate.Name = "DiscountRate";
            this.DiscountRate.ReadOnly = true;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "状态";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.State.Width = 50;
            // 
            // CertificateNo
            // 
            this.CertificateNo.DataPropertyName = "CertificateNo";
            this.CertificateNo.HeaderText = "证件号码";
            this.CertificateNo.Name = "CertificateNo";
            this.CertificateNo.ReadOnly = true;
            // 
            // CertificateType
            // 
            this.CertificateType.DataPropertyName = "CertificateType";
            this.CertificateType.HeaderText = "证件类型";
            this.CertificateType.Name = "CertificateType";
            this.CertificateType.ReadOnly = true;
            this.CertificateType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CertificateType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "地址";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            // 
            // BtnOK
            // 
            this.BtnOK.HeaderText = "确 定";
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.ReadOnly = true;
            this.BtnOK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BtnOK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BtnOK.Text = "确 定";
            this.BtnOK.ToolTipText = "修改会员信息";
            this.BtnOK.UseColumnTextForButtonValue = true;
            this.BtnOK.Width = 75;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(306, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(307, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "多条记录修改需满足所有行中可编辑列值有效";
            this.label1.Visible = false;
            // 
            // btnBSureAll
            // 
            this.btnBSureAll.Location = new System.Drawing.Point(24, 6);
            this.btnBSureAll.Name = "btnBSureAll";
            this.btnBSureAll.Size = new System.Drawing.Size(133, 23);
            this.btnBSureAll.TabIndex = 7;
            this.btnBSureAll.Text = "确定修改当前页信息";
            this.btnBSureAll.UseVisualStyleBackColor = true;
            this.btnBSureAll.Click += new System.EventHandler(this.btnBSureAll_Click);
            // 
            // page
            // 
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(629, 4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(441, 31);
            this.page.TabIndex = 9;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // FrmMemberStd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 479);
            this.Name = "FrmMemberStd";
            this.Text = "修改会员信息";
            this.Load += new System.EventHandler(this.FrmMemberStd_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExMemberInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExMemberInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBSureAll;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn Sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhoneNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MobileNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountRate;
        private System.Windows.Forms.DataGridViewComboBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn CertificateNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn CertificateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewButtonColumn BtnOK;
    }
}
