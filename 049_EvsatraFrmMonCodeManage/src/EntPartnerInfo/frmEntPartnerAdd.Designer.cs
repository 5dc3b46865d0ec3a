namespace Evsatra.Frm.MonCodeManage.EntPartnerInfo
{
    partial class frmEntPartnerAdd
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.btnBSearch = new System.Windows.Forms.Button();
            this.txtBName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvRight = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.rtID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtCorpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtCorpCustomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtprovDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtcityDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtareaDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtAttribution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtCodeOrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtCorpType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtMonCodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtContactPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtMobileNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtisEnrollEnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtupdateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtZipCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtprovCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtcityCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtareaCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pageMain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.dgvLeft = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorpCustomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.bgwDLCorpMonCode = new System.ComponentModel.BackgroundWorker();
            this.bgwAddCorpMonCode = new System.ComponentModel.BackgroundWorker();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRight)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.pnlCenter);
            this.panelData.Size = new System.Drawing.Size(1075, 454);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 501);
            this.panelBottom_Base.Size = new System.Drawing.Size(1076, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(1066, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(1045, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(1076, 47);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.btnBSearch);
            this.pnlCenter.Controls.Add(this.txtBName);
            this.pnlCenter.Controls.Add(this.labelBase2);
            this.pnlCenter.Controls.Add(this.pnlBottom);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1075, 454);
            this.pnlCenter.TabIndex = 4;
            // 
            // btnBSearch
            // 
            this.btnBSearch.Location = new System.Drawing.Point(296, 15);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 47;
            this.btnBSearch.Text = "查  询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBSearch_Click);
            // 
            // txtBName
            // 
            this.txtBName.Location = new System.Drawing.Point(107, 16);
            this.txtBName.Name = "txtBName";
            this.txtBName.Size = new System.Drawing.Size(158, 21);
            this.txtBName.TabIndex = 46;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(23, 20);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(77, 12);
            this.labelBase2.TabIndex = 44;
            this.labelBase2.Text = "往来单位名称";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.panel2);
            this.pnlBottom.Controls.Add(this.panel1);
            this.pnlBottom.Controls.Add(this.btnLeft);
            this.pnlBottom.Controls.Add(this.btnRight);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 59);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1075, 395);
            this.pnlBottom.TabIndex = 42;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvRight);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(598, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(477, 395);
            this.panel2.TabIndex = 5;
            // 
            // dgvRight
            // 
            this.dgvRight.AllowDrop = true;
            this.dgvRight.AllowUserToOrderColumns = true;
            this.dgvRight.AllowUserToResizeRows = false;
            this.dgvRight.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRight.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rtID,
            this.rtCorpName,
            this.rtCorpCustomNo,
            this.rtprovDesc,
            this.rtcityDesc,
            this.rtareaDesc,
            this.rtAttribution,
            this.rtCodeOrg,
            this.rtCorpType,
            this.rtMonCodeID,
            this.rtAddress,
            this.rtContactPerson,
            this.rtMobileNumber,
            this.rtPhone,
            this.rtisEnrollEnt,
            this.rtupdateDate,
            this.rtZipCode,
            this.rtprovCode,
            this.rtcityCode,
            this.rtareaCode});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRight.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvRight.EnableHeadersVisualStyles = false;
            this.dgvRight.GridColor = System.Drawing.Color.LightGray;
            this.dgvRight.Location = new System.Drawing.Point(0, 0);
            this.dgvRight.MultiSelect = false;
            this.dgvRight.Name = "dgvRight";
            this.dgvRight.ReadOnly = true;
            this.dgvRight.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRight.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRight.RowHeadersVisible = false;
            this.dgvRight.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvRight.RowTemplate.Height = 23;
            this.dgvRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRight.Size = new System.Drawing.Size(477, 358);
            this.dgvRight.Sort = new string[] {
        "CorpName",
        ""};
            this.dgvRight.TabIndex = 12;
            // 
            // rtID
            // 
            this.rtID.DataPropertyName = "ID";
            this.rtID.HeaderText = "ID";
            this.rtID.Name = "rtID";
            this.rtID.ReadOnly = true;
            this.rtID.Visible = false;
            // 
            // rtCorpName
            // 
            this.rtCorpName.DataPropertyName = "CorpName";
            this.rtCorpName.HeaderText = "企业名称";
            this.rtCorpName.Name = "rtCorpName";
            this.rtCorpName.ReadOnly = true;
            this.rtCorpName.Width = 200;
            // 
            // rtCorpCustomNo
            // 
            this.rtCorpCustomNo.DataPropertyName = "CorpCustomNo";
            this.rtCorpCustomNo.HeaderText = "自定义编号";
            this.rtCorpCustomNo.Name = "rtCorpCustomNo";
            this.rtCorpCustomNo.ReadOnly = true;
            this.rtCorpCustomNo.Visible = false;
            // 
            // rtprovDesc
            // 
            this.rtprovDesc.DataPropertyName = "provDesc";
            this.rtprovDesc.HeaderText = "省份";
            this.rtprovDesc.Name = "rtprovDesc";
            this.rtprovDesc.ReadOnly = true;
            // 
            // rtcityDesc
            // 
            this.rtcityDesc.DataPropertyName = "cityDesc";
            this.rtcityDesc.HeaderText = "城市";
            this.rtcityDesc.Name = "rtcityDesc";
            this.rtcityDesc.ReadOnly = true;
            // 
            // rtareaDesc
            // 
            this.rtareaDesc.DataPropertyName = "areaDesc";
            this.rtareaDesc.HeaderText = "区县";
            this.rtareaDesc.Name = "rtareaDesc";
            this.rtareaDesc.ReadOnly = true;
            // 
            // rtAttribution
            // 
            this.rtAttribution.DataPropertyName = "Attribution";
            this.rtAttribution.HeaderText = "国家/地区";
            this.rtAttribution.Name = "rtAttribution";
            this.rtAttribution.ReadOnly = true;
            this.rtAttribution.Visible = false;
            // 
            // rtCodeOrg
            // 
            this.rtCodeOrg.DataPropertyName = "CodeOrg";
            this.rtCodeOrg.HeaderText = "组织机构代码";
            this.rtCodeOrg.Name = "rtCodeOrg";
            this.rtCodeOrg.ReadOnly = true;
            this.rtCodeOrg.Visible = false;
            // 
            // rtCorpType
            // 
            this.rtCorpType.DataPropertyName = "CorpType";
            this.rtCorpType.HeaderText = "企业类型";
            this.rtCorpType.Name = "rtCorpType";
            this.rtCorpType.ReadOnly = true;
            this.rtCorpType.Visible = false;
            // 
            // rtMonCodeID
            // 
            this.rtMonCodeID.DataPropertyName = "MonCodeID";
            this.rtMonCodeID.HeaderText = "监管码ID";
            this.rtMonCodeID.Name = "rtMonCodeID";
            this.rtMonCodeID.ReadOnly = true;
            this.rtMonCodeID.Visible = false;
            // 
            // rtAddress
            // 
            this.rtAddress.DataPropertyName = "Address";
            this.rtAddress.HeaderText = "地址";
            this.rtAddress.Name = "rtAddress";
            this.rtAddress.ReadOnly = true;
            this.rtAddress.Visible = false;
            this.rtAddress.Width = 200;
            // 
            // rtContactPerson
            // 
            this.rtContactPerson.DataPropertyName = "ContactPerson";
            this.rtContactPerson.HeaderText = "企业联系人";
            this.rtContactPerson.Name = "rtContactPerson";
            this.rtContactPerson.ReadOnly = true;
            this.rtContactPerson.Visible = false;
            // 
            // rtMobileNumber
            // 
            this.rtMobileNumber.DataPropertyName = "MobileNumber";
            this.rtMobileNumber.HeaderText = "联系方式";
            this.rtMobileNumber.Name = "rtMobileNumber";
            this.rtMobileNumber.ReadOnly = true;
            this.rtMobileNumber.Visible = false;
            // 
            // rtPhone
            // 
            this.rtPhone.DataPropertyName = "Phone";
            this.rtPhone.HeaderText = "固定电话";
            this.rtPhone.Name = "rtPhone";
            this.rtPhone.ReadOnly = true;
            this.rtPhone.Visible = false;
            // 
            // rtisEnrollEnt
            // 
            this.rtisEnrollEnt.DataPropertyName = "isEnrollEnt";
            this.rtisEnrollEnt.HeaderText = "是否入网企业";
            this.rtisEnrollEnt.Name = "rtisEnrollEnt";
            this.rtisEnrollEnt.ReadOnly = true;
            this.rtisEnrollEnt.Visible = false;
            // 
            // rtupdateDate
            // 
            this.rtupdateDate.DataPropertyName = "updateDate";
            this.rtupdateDate.HeaderText = "更新时间";
            this.rtupdateDate.Name = "rtupdateDate";
            this.rtupdateDate.ReadOnly = true;
            this.rtupdateDate.Visible = false;
            // 
            // rtZipCode
            // 
            this.rtZipCode.DataPropertyName = "ZipCode";
            this.rtZipCode.HeaderText = "邮编";
            this.rtZipCode.Name = "rtZipCode";
            this.rtZipCode.ReadOnly = true;
            this.rtZipCode.Visible = false;
            // 
            // rtprovCode
            // 
            this.rtprovCode.DataPropertyName = "provCode";
            this.rtprovCode.HeaderText = "省份编码";
            this.rtprovCode.Name = "rtprovCode";
            this.rtprovCode.ReadOnly = true;
            this.rtprovCode.Visible = false;
            // 
            // rtcityCode
            // 
            this.rtcityCode.DataPropertyName = "cityCode";
            this.rtcityCode.HeaderText = "城市编码";
            this.rtcityCode.Name = "rtcityCode";
            this.rtcityCode.ReadOnly = true;
            this.rtcityCode.Visible = false;
            // 
            // rtareaCode
            // 
            this.rtareaCode.DataPropertyName = "areaCode";
            this.rtareaCode.HeaderText = "区县编码";
            this.rtareaCode.Name = "rtareaCode";
            this.rtareaCode.ReadOnly = true;
            this.rtareaCode.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pageMain);
            this.panel1.Controls.Add(this.dgvLeft);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(501, 395);
            this.panel1.TabIndex = 4;
            // 
            // pageMain
            // 
            this.pageMain.BackColor = System.Drawing.Color.Transparent;
            this.pageMain.BtnTextNext = "下页";
            this.pageMain.BtnTextPrevious = "上页";
            this.pageMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageMain.IsMakeALL = true;
            this.pageMain.Location = new System.Drawing.Point(0, 364);
            this.pageMain.Name = "pageMain";
            this.pageMain.PageCount = 0;
            this.pageMain.RecordCount = 0;
            this.pageMain.Size = new System.Drawing.Size(501, 31);
            this.pageMain.TabIndex = 12;
            this.pageMain.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageMain_PageIndexChanged);
            // 
            // dgvLeft
            // 
            this.dgvLeft.AllowDrop = true;
            this.dgvLeft.AllowUserToOrderColumns = true;
            this.dgvLeft.AllowUserToResizeRows = false;
            this.dgvLeft.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLeft.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeft.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CorpName,
            this.CorpCustomNo,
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLeft.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvLeft.EnableHeadersVisualStyles = false;
            this.dgvLeft.GridColor = System.Drawing.Color.LightGray;
            this.dgvLeft.Location = new System.Drawing.Point(0, 0);
            this.dgvLeft.MultiSelect = false;
            this.dgvLeft.Name = "dgvLeft";
            this.dgvLeft.ReadOnly = true;
            this.dgvLeft.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeft.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvLeft.RowHeadersVisible = false;
            this.dgvLeft.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvLeft.RowTemplate.Height = 23;
            this.dgvLeft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeft.Size = new System.Drawing.Size(501, 358);
            this.dgvLeft.Sort = new string[] {
        "CorpName",
        ""};
            this.dgvLeft.TabIndex = 11;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // CorpName
            // 
            this.CorpName.DataPropertyName = "CorpName";
            this.CorpName.HeaderText = "企业名称";
            this.CorpName.Name = "CorpName";
            this.CorpName.ReadOnly = true;
            this.CorpName.Width = 200;
            // 
            // CorpCustomNo
            // 
            this.CorpCustomNo.DataPropertyName = "CorpCustomNo";
            this.CorpCustomNo.HeaderText = "自定义编号";
            this.CorpCustomNo.Name = "CorpCustomNo";
            this.CorpCustomNo.ReadOnly = true;
            this.CorpCustomNo.Visible = false;
            // 
            // provDesc
            // 
            this.provDesc.DataPropertyName = "provDesc";
            this.provDesc.HeaderText = "省份";
            this.provDesc.Name = "provDesc";
            this.provDesc.ReadOnly = true;
            // 
            // cityDesc
            // 
            this.cityDesc.DataPropertyName = "cityDesc";
            this.cityDesc.HeaderText = "城市";
            this.cityDesc.Name = "cityDesc";
            this.cityDesc.ReadOnly = true;
            // 
            // areaDesc
            // 
            this.areaDesc.DataPropertyName = "areaDesc";
            this.areaDesc.HeaderText = "区县";
            this.areaDesc.Name = "areaDesc";
            this.areaDesc.ReadOnly = true;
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
            // btnLeft
            // 
            this.btnLeft.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLeft.Location = new System.Drawing.Point(517, 167);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(75, 41);
            this.btnLeft.TabIndex = 2;
            this.btnLeft.Text = "<";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRight.Location = new System.Drawing.Point(517, 57);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(75, 40);
            this.btnRight.TabIndex = 1;
            this.btnRight.Text = ">";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(869, 6);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(79, 23);
            this.btnSure.TabIndex = 6;
            this.btnSure.Text = "确定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(970, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // bgwDLCorpMonCode
            // 
            this.bgwDLCorpMonCode.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDLCorpMonCode_DoWork);
            this.bgwDLCorpMonCode.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDLCorpMonCode_RunWorkerCompleted);
            // 
            // bgwAddCorpMonCode
            // 
            this.bgwAddCorpMonCode.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwAddCorpMonCode_DoWork);
            this.bgwAddCorpMonCode.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwAddCorpMonCode_RunWorkerCompleted);
            // 
            // frmEntPartnerAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 539);
            this.Name = "frmEntPartnerAdd";
            this.Text = " 新增往来单位";
            this.Load += new System.EventHandler(this.frmEntPartnerAdd_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRight)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeft)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCenter;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnBSearch;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBName;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Panel panel2;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvLeft;
        private System.ComponentModel.BackgroundWorker bgwDLCorpMonCode;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvRight;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pageMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpCustomNo;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn rtID;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtCorpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtCorpCustomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtprovDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtcityDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtareaDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtAttribution;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtCodeOrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtCorpType;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtMonCodeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtContactPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtMobileNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtisEnrollEnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtupdateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtZipCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtprovCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtcityCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn rtareaCode;
        private System.ComponentModel.BackgroundWorker bgwAddCorpMonCode;
    }
}
