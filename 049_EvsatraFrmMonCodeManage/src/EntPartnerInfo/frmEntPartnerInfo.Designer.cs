namespace Evsatra.Frm.MonCodeManage.EntPartnerInfo
{
    partial class frmEntPartnerInfo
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvEntPartnerInfo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorpCustomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.provDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cityDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Attribution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodeOrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorpType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MonCodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContactPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MobileNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isEnrollEnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZipCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.provCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cityCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.pageMain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnImport = new System.Windows.Forms.Button();
            this.btnBAdd = new System.Windows.Forms.Button();
            this.btnBEdit = new System.Windows.Forms.Button();
            this.btnBDel = new System.Windows.Forms.Button();
            this.btnBDetail = new System.Windows.Forms.Button();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnBSearch = new System.Windows.Forms.Button();
            this.txtBName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.bgwDLCorpMonCode = new System.ComponentModel.BackgroundWorker();
            this.bgwDelCorpMonCode = new System.ComponentModel.BackgroundWorker();
            this.bgwAddCorpMonCode = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntPartnerInfo)).BeginInit();
            this.pnlB_Bottom.SuspendLayout();
            this.pageMain.SuspendLayout();
            this.pnlB_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvEntPartnerInfo
            // 
            this.dgvEntPartnerInfo.AllowDrop = true;
            this.dgvEntPartnerInfo.AllowUserToOrderColumns = true;
            this.dgvEntPartnerInfo.AllowUserToResizeRows = false;
            this.dgvEntPartnerInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvEntPartnerInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEntPartnerInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEntPartnerInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEntPartnerInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntPartnerInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CorpCustomNo,
            this.CorpName,
            this.provDesc,
            this.cityDesc,
            this.areaDesc,
            this.Attribution,
            this.CodeOrg,
            this.CorpType,
            this.MonCodeID,
            this.Address,
            this.ContactPerson,
            this.MobileNumber,
            this.Phone,
            this.isEnrollEnt,
            this.updateDate,
            this.ZipCode,
            this.provCode,
            this.cityCode,
            this.areaCode});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEntPartnerInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEntPartnerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEntPartnerInfo.EnableHeadersVisualStyles = false;
            this.dgvEntPartnerInfo.GridColor = System.Drawing.Color.LightGray;
            this.dgvEntPartnerInfo.Location = new System.Drawing.Point(0, 41);
            this.dgvEntPartnerInfo.MultiSelect = false;
            this.dgvEntPartnerInfo.Name = "dgvEntPartnerInfo";
            this.dgvEntPartnerInfo.ReadOnly = true;
            this.dgvEntPartnerInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEntPartnerInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEntPartnerInfo.RowHeadersVisible = false;
            this.dgvEntPartnerInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvEntPartnerInfo.RowTemplate.Height = 23;
            this.dgvEntPartnerInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEntPartnerInfo.Size = new System.Drawing.Size(1209, 370);
            this.dgvEntPartnerInfo.Sort = new string[] {
        "CorpName",
        ""};
            this.dgvEntPartnerInfo.TabIndex = 9;
            this.dgvEntPartnerInfo.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvEntPartnerInfo_DataError);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // CorpCustomNo
            // 
            this.CorpCustomNo.DataPropertyName = "CorpCustomNo";
            this.CorpCustomNo.HeaderText = "自定义编号";
            this.CorpCustomNo.Name = "CorpCustomNo";
            this.CorpCustomNo.ReadOnly = true;
            // 
            // CorpName
            // 
            this.CorpName.DataPropertyName = "CorpName";
            this.CorpName.HeaderText = "企业名称";
            this.CorpName.Name = "CorpName";
            this.CorpName.ReadOnly = true;
            this.CorpName.Width = 200;
            // 
            // provDesc
            // 
            this.provDesc.DataPropertyName = "provDesc";
            this.provDesc.HeaderText = "省份";
            this.provDesc.Name = "provDesc";
            this.provDesc.ReadOnly = true;
            this.provDesc.Width = 200;
            // 
            // cityDesc
            // 
            this.cityDesc.DataPropertyName = "cityDesc";
            this.cityDesc.HeaderText = "城市";
            this.cityDesc.Name = "cityDesc";
            this.cityDesc.ReadOnly = true;
            this.cityDesc.Width = 200;
            // 
            // areaDesc
            // 
            this.areaDesc.DataPropertyName = "areaDesc";
            this.areaDesc.HeaderText = "区县";
            this.areaDesc.Name = "areaDesc";
            this.areaDesc.ReadOnly = true;
            this.areaDesc.Width = 200;
            // 
            // Attribution
            // 
            this.Attribution.DataPropertyName = "Attribution";
            this.Attribution.HeaderText = "国家/地区";
            this.Attribution.Name = "Attribution";
            this.Attribution.ReadOnly = true;
            this.Attribution.Visible = false;
            // 
            // CodeOrg
            // 
            this.CodeOrg.DataPropertyName = "CodeOrg";
            this.CodeOrg.HeaderText = "组织机构代码";
            this.CodeOrg.Name = "CodeOrg";
            this.CodeOrg.ReadOnly = true;
            this.CodeOrg.Visible = false;
            // 
            // CorpType
            // 
            this.CorpType.DataPropertyName = "CorpType";
            this.CorpType.HeaderText = "企业类型";
            this.CorpType.Name = "CorpType";
            this.CorpType.ReadOnly = true;
            this.CorpType.Visible = false;
            // 
            // MonCodeID
            // 
            this.MonCodeID.DataPropertyName = "MonCodeID";
            this.MonCodeID.HeaderText = "监管码ID";
            this.MonCodeID.Name = "MonCodeID";
            this.MonCodeID.ReadOnly = true;
            this.MonCodeID.Visible = false;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "地址";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.Visible = false;
            this.Address.Width = 200;
            // 
            // ContactPerson
            // 
            this.ContactPerson.DataPropertyName = "ContactPerson";
            this.ContactPerson.HeaderText = "企业联系人";
            this.ContactPerson.Name = "ContactPerson";
            this.ContactPerson.ReadOnly = true;
            this.ContactPerson.Visible = false;
            // 
            // MobileNumber
            // 
            this.MobileNumber.DataPropertyName = "MobileNumber";
            this.MobileNumber.HeaderText = "联系方式";
            this.MobileNumber.Name = "MobileNumber";
            this.MobileNumber.ReadOnly = true;
            this.MobileNumber.Visible = false;
            // 
            // Phone
            // 
            this.Phone.DataPropertyName = "Phone";
            this.Phone.HeaderText = "固定电话";
            this.Phone.Name = "Phone";
            this.Phone.ReadOnly = true;
            this.Phone.Visible = false;
            // 
            // isEnrollEnt
            // 
            this.isEnrollEnt.DataPropertyName = "isEnrollEnt";
            this.isEnrollEnt.HeaderText = "是否入网企业";
            this.isEnrollEnt.Name = "isEnrollEnt";
            this.isEnrollEnt.ReadOnly = true;
            this.isEnrollEnt.Visible = false;
            // 
            // updateDate
            // 
            this.updateDate.DataPropertyName = "updateDate";
            this.updateDate.HeaderText = "更新时间";
            this.updateDate.Name = "updateDate";
            this.updateDate.ReadOnly = true;
            this.updateDate.Visible = false;
            // 
            // ZipCode
            // 
            this.ZipCode.DataPropertyName = "ZipCode";
            this.ZipCode.HeaderText = "邮编";
            this.ZipCode.Name = "ZipCode";
            this.ZipCode.ReadOnly = true;
            this.ZipCode.Visible = false;
            // 
            // provCode
            // 
            this.provCode.DataPropertyName = "provCode";
            this.provCode.HeaderText = "省份编码";
            this.provCode.Name = "provCode";
            this.provCode.ReadOnly = true;
            this.provCode.Visible = false;
            // 
            // cityCode
            // 
            this.cityCode.DataPropertyName = "cityCode";
            this.cityCode.HeaderText = "城市编码";
            this.cityCode.Name = "cityCode";
            this.cityCode.ReadOnly = true;
            this.cityCode.Visible = false;
            // 
            // areaCode
            // 
            this.areaCode.DataPropertyName = "areaCode";
            this.areaCode.HeaderText = "区县编码";
            this.areaCode.Name = "areaCode";
            this.areaCode.ReadOnly = true;
            this.areaCode.Visible = false;
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Bottom.Controls.Add(this.pageMain);
            this.pnlB_Bottom.Controls.Add(this.btnImport);
            this.pnlB_Bottom.Controls.Add(this.btnBAdd);
            this.pnlB_Bottom.Controls.Add(this.btnBEdit);
            this.pnlB_Bottom.Controls.Add(this.btnBDel);
            this.pnlB_Bottom.Controls.Add(this.btnBDetail);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 411);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(1209, 40);
            this.pnlB_Bottom.TabIndex = 10;
            // 
            // pageMain
            // 
            this.pageMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageMain.BackColor = System.Drawing.Color.Transparent;
            this.pageMain.BtnTextNext = "下页";
            this.pageMain.BtnTextPrevious = "上页";
            this.pageMain.Controls.Add(this.cbPageSize);
            this.pageMain.IsMakeALL = true;
            this.pageMain.Location = new System.Drawing.Point(786, 5);
            this.pageMain.Name = "pageMain";
            this.pageMain.PageCount = 0;
            this.pageMain.PageSize = 15;
            this.pageMain.RecordCount = 0;
            this.pageMain.Size = new System.Drawing.Size(423, 31);
            this.pageMain.TabIndex = 6;
            this.pageMain.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageMain_PageIndexChanged);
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
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(357, 9);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(112, 23);
            this.btnImport.TabIndex = 5;
            this.btnImport.Text = "同步到本地";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnBAdd
            // 
            this.btnBAdd.Location = new System.Drawing.Point(13, 9);
            this.btnBAdd.Name = "btnBAdd";
            this.btnBAdd.Size = new System.Drawing.Size(64, 23);
            this.btnBAdd.TabIndex = 5;
            this.btnBAdd.Text = "新增";
            this.btnBAdd.UseVisualStyleBackColor = true;
            this.btnBAdd.Click += new System.EventHandler(this.btnBAdd_Click);
            // 
            // btnBEdit
            // 
            this.btnBEdit.Location = new System.Drawing.Point(159, 9);
            this.btnBEdit.Name = "btnBEdit";
            this.btnBEdit.Size = new System.Drawing.Size(108, 23);
            this.btnBEdit.TabIndex = 1;
            this.btnBEdit.Text = "修改自定义编码";
            this.btnBEdit.UseVisualStyleBackColor = true;
            this.btnBEdit.Click += new System.EventHandler(this.btnBEdit_Click);
            // 
            // btnBDel
            // 
            this.btnBDel.Location = new System.Drawing.Point(84, 9);
            this.btnBDel.Name = "btnBDel";
            this.btnBDel.Size = new System.Drawing.Size(69, 23);
            this.btnBDel.TabIndex = 2;
            this.btnBDel.Text = "删  除";
            this.btnBDel.UseVisualStyleBackColor = true;
            this.btnBDel.Click += new System.EventHandler(this.btnBDel_Click);
            // 
            // btnBDetail
            // 
            this.btnBDetail.Location = new System.Drawing.Point(273, 9);
            this.btnBDetail.Name = "btnBDetail";
            this.btnBDetail.Size = new System.Drawing.Size(64, 23);
            this.btnBDetail.TabIndex = 0;
            this.btnBDetail.Text = "详细信息";
            this.btnBDetail.UseVisualStyleBackColor = true;
            this.btnBDetail.Click += new System.EventHandler(this.btnBDetail_Click);
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.btnReport);
            this.pnlB_Top.Controls.Add(this.btnBSearch);
            this.pnlB_Top.Controls.Add(this.txtBName);
            this.pnlB_Top.Controls.Add(this.txtBCode);
            this.pnlB_Top.Controls.Add(this.labelBase2);
            this.pnlB_Top.Controls.Add(this.labelBase1);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(1209, 41);
            this.pnlB_Top.TabIndex = 11;
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.btnReport.Location = new System.Drawing.Point(864, 12);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 64;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnBSearch
            // 
            this.btnBSearch.Location = new System.Drawing.Point(769, 12);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 11;
            this.btnBSearch.Text = "查  询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBSearch_Click);
            // 
            // txtBName
            // 
            this.txtBName.Location = new System.Drawing.Point(95, 13);
            this.txtBName.Name = "txtBName";
            this.txtBName.Size = new System.Drawing.Size(158, 21);
            this.txtBName.TabIndex = 9;
            // 
            // txtBCode
            // 
            this.txtBCode.Location = new System.Drawing.Point(345, 13);
            this.txtBCode.Name = "txtBCode";
            this.txtBCode.Size = new System.Drawing.Size(80, 21);
            this.txtBCode.TabIndex = 8;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(16, 17);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(77, 12);
            this.labelBase2.TabIndex = 1;
            this.labelBase2.Text = "往来单位名称";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(274, 17);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "自定义编号";
            // 
            // bgwDLCorpMonCode
            // 
            this.bgwDLCorpMonCode.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDLCorpMonCode_DoWork);
            this.bgwDLCorpMonCode.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDLCorpMonCode_RunWorkerCompleted);
            // 
            // bgwDelCorpMonCode
            // 
            this.bgwDelCorpMonCode.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDelCorpMonCode_DoWork);
            this.bgwDelCorpMonCode.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDelCorpMonCode_RunWorkerCompleted);
            // 
            // bgwAddCorpMonCode
            // 
            this.bgwAddCorpMonCode.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwAddCorpMonCode_DoWork);
            this.bgwAddCorpMonCode.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwAddCorpMonCode_RunWorkerCompleted);
            // 
            // frmEntPartnerInfo
            // 
            this.AcceptButton = this.btnBSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1209, 451);
            this.Controls.Add(this.dgvEntPartnerInfo);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.pnlB_Top);
            this.Name = "frmEntPartnerInfo";
            this.Text = "往来单位查询";
            this.Load += new System.EventHandler(this.frmEntPartnerInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntPartnerInfo)).EndInit();
            this.pnlB_Bottom.ResumeLayout(false);
            this.pageMain.ResumeLayout(false);
            this.pageMain.PerformLayout();
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Base.UserCrl.BaseCrl.DataGridViewEx dgvEntPartnerInfo;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private Base.UserCrl.BaseCrl.WinFormPager pageMain;
        private Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.Button btnBAdd;
        private System.Windows.Forms.Button btnBEdit;
        private System.Windows.Forms.Button btnBDel;
        private System.Windows.Forms.Panel pnlB_Top;
        private System.Windows.Forms.Button btnBSearch;
        private Base.UserCrl.BaseCrl.TextBoxEx txtBName;
        private Base.UserCrl.BaseCrl.TextBoxEx txtBCode;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnBDetail;
        private System.Windows.Forms.Button btnReport;
        private System.ComponentModel.BackgroundWorker bgwDLCorpMonCode;
        private System.ComponentModel.BackgroundWorker bgwDelCorpMonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpCustomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn provDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn cityDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn areaDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Attribution;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodeOrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpType;
        private System.Windows.Forms.DataGridViewTextBoxColumn MonCodeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContactPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn MobileNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn isEnrollEnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn updateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZipCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn provCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cityCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn areaCode;
        private System.ComponentModel.BackgroundWorker bgwAddCorpMonCode;
    }
}
