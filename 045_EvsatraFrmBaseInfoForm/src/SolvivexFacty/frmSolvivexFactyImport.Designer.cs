namespace Evsatra.Frm.BaseInfoForm.SolvivexFacty
{
    partial class frmSolvivexFactyImport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.cmbBEntType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.ucAreaS = new Evsatra.Common.UserDataCrl.Area.UCArea();
            this.txtBLicenseNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnBSearch = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtBDoCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lblBDoCode = new System.Windows.Forms.Label();
            this.dgvExImportList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.SelfSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LicenseNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcB = new System.Windows.Forms.PictureBox();
            this.lblTips = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.btnBCancelSelect = new System.Windows.Forms.Button();
            this.btnBImportCancel = new System.Windows.Forms.Button();
            this.btnBAllSelect = new System.Windows.Forms.Button();
            this.btnBImport = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlB_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExImportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.pcB);
            this.panelData.Controls.Add(this.lblTips);
            this.panelData.Controls.Add(this.dgvExImportList);
            this.panelData.Controls.Add(this.pnlB_Top);
            this.panelData.Size = new System.Drawing.Size(871, 414);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.labelBase3);
            this.panelBottom_Base.Controls.Add(this.btnBCancelSelect);
            this.panelBottom_Base.Controls.Add(this.btnBImportCancel);
            this.panelBottom_Base.Controls.Add(this.btnBAllSelect);
            this.panelBottom_Base.Controls.Add(this.btnBImport);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 461);
            this.panelBottom_Base.Size = new System.Drawing.Size(873, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBImport, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBAllSelect, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBImportCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancelSelect, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.labelBase3, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(873, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(844, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(863, 0);
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.cmbBEntType);
            this.pnlB_Top.Controls.Add(this.labelBase2);
            this.pnlB_Top.Controls.Add(this.ucAreaS);
            this.pnlB_Top.Controls.Add(this.txtBLicenseNo);
            this.pnlB_Top.Controls.Add(this.btnBSearch);
            this.pnlB_Top.Controls.Add(this.labelBase4);
            this.pnlB_Top.Controls.Add(this.labelBase1);
            this.pnlB_Top.Controls.Add(this.txtBDoCode);
            this.pnlB_Top.Controls.Add(this.txtBName);
            this.pnlB_Top.Controls.Add(this.label1);
            this.pnlB_Top.Controls.Add(this.lblBDoCode);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(871, 61);
            this.pnlB_Top.TabIndex = 42;
            // 
            // cmbBEntType
            // 
            this.cmbBEntType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBEntType.FormattingEnabled = true;
            this.cmbBEntType.Location = new System.Drawing.Point(78, 6);
            this.cmbBEntType.Name = "cmbBEntType";
            this.cmbBEntType.SelectedValueEX = null;
            this.cmbBEntType.SelectedValueEX_Int = null;
            this.cmbBEntType.SelectedValueEX_Str = "";
            this.cmbBEntType.Size = new System.Drawing.Size(122, 20);
            this.cmbBEntType.TabIndex = 0;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(20, 10);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(53, 12);
            this.labelBase2.TabIndex = 35;
            this.labelBase2.Text = "机构类型";
            // 
            // ucAreaS
            // 
            this.ucAreaS.AreaCode = null;
            this.ucAreaS.BackColor = System.Drawing.Color.Transparent;
            this.ucAreaS.CityCode = null;
            this.ucAreaS.FullAreaName = null;
            this.ucAreaS.Location = new System.Drawing.Point(72, 32);
            this.ucAreaS.lx = 0;
            this.ucAreaS.Margin = new System.Windows.Forms.Padding(0);
            this.ucAreaS.Name = "ucAreaS";
            this.ucAreaS.ProvinceCode = null;
            this.ucAreaS.Size = new System.Drawing.Size(376, 20);
            this.ucAreaS.TabIndex = 5;
            // 
            // txtBLicenseNo
            // 
            this.txtBLicenseNo.Location = new System.Drawing.Point(296, 6);
            this.txtBLicenseNo.Name = "txtBLicenseNo";
            this.txtBLicenseNo.Size = new System.Drawing.Size(142, 21);
            this.txtBLicenseNo.TabIndex = 1;
            // 
            // btnBSearch
            // 
            this.btnBSearch.Location = new System.Drawing.Point(751, 32);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 6;
            this.btnBSearch.Text = "查 询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBAgainGet_Click);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(239, 10);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(53, 12);
            this.labelBase4.TabIndex = 28;
            this.labelBase4.Text = "许可证号";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(455, 11);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(35, 12);
            this.labelBase1.TabIndex = 31;
            this.labelBase1.Text = "名 称";
            // 
            // txtBDoCode
            // 
            this.txtBDoCode.Location = new System.Drawing.Point(703, 6);
            this.txtBDoCode.Name = "txtBDoCode";
            this.txtBDoCode.Size = new System.Drawing.Size(121, 21);
            this.txtBDoCode.TabIndex = 3;
            // 
            // txtBName
            // 
            this.txtBName.Location = new System.Drawing.Point(492, 7);
            this.txtBName.Name = "txtBName";
            this.txtBName.Size = new System.Drawing.Size(142, 21);
            this.txtBName.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 29;
            this.label1.Text = "地 址";
            // 
            // lblBDoCode
            // 
            this.lblBDoCode.AutoSize = true;
            this.lblBDoCode.Location = new System.Drawing.Point(660, 10);
            this.lblBDoCode.Name = "lblBDoCode";
            this.lblBDoCode.Size = new System.Drawing.Size(41, 12);
            this.lblBDoCode.TabIndex = 29;
            this.lblBDoCode.Text = "快捷码";
            // 
            // dgvExImportList
            // 
            this.dgvExImportList.AllowUserToAddRows = false;
            this.dgvExImportList.AllowUserToDeleteRows = false;
            this.dgvExImportList.AllowUserToResizeRows = false;
            this.dgvExImportList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExImportList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExImportList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExImportList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExImportList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExImportList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelfSelect,
            this.ID,
            this.SupplierName,
            this.SupplierShortName,
            this.LicenseNo,
            this.AreaCode,
            this.AreaName,
            this.SupplierType});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExImportList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExImportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExImportList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvExImportList.EnableHeadersVisualStyles = false;
            this.dgvExImportList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExImportList.Location = new System.Drawing.Point(0, 61);
            this.dgvExImportList.MultiSelect = false;
            this.dgvExImportList.Name = "dgvExImportList";
            this.dgvExImportList.ReadOnly = true;
            this.dgvExImportList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExImportList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExImportList.RowHeadersVisible = false;
            this.dgvExImportList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExImportList.RowTemplate.Height = 23;
            this.dgvExImportList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvExImportList.Size = new System.Drawing.Size(871, 353);
            this.dgvExImportList.Sort = new string[] {
        "VID",
        ""};
            this.dgvExImportList.TabIndex = 43;
            this.dgvExImportList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExImportList_CellFormatting);
            this.dgvExImportList.SelectionChanged += new System.EventHandler(this.dgvExImportList_SelectionChanged);
            // 
            // SelfSelect
            // 
            this.SelfSelect.DataPropertyName = "SelfSelect";
            this.SelfSelect.HeaderText = "选择";
            this.SelfSelect.Name = "SelfSelect";
            this.SelfSelect.ReadOnly = true;
            this.SelfSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SelfSelect.Width = 40;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "名称";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Width = 200;
            // 
            // SupplierShortName
            // 
            this.SupplierShortName.DataPropertyName = "SupplierShortName";
            this.SupplierShortName.HeaderText = "简称";
            this.SupplierShortName.Name = "SupplierShortName";
            this.SupplierShortName.ReadOnly = true;
            // 
            // LicenseNo
            // 
            this.LicenseNo.DataPropertyName = "LicenseNo";
            this.LicenseNo.HeaderText = "许可证号";
            this.LicenseNo.Name = "LicenseNo";
            this.LicenseNo.ReadOnly = true;
            this.LicenseNo.Width = 150;
            // 
            // AreaCode
            // 
            this.AreaCode.DataPropertyName = "AreaCode";
            this.AreaCode.HeaderText = "区域编码";
            this.AreaCode.Name = "AreaCode";
            this.AreaCode.ReadOnly = true;
            this.AreaCode.Visible = false;
            // 
            // AreaName
            // 
            this.AreaName.DataPropertyName = "AreaName";
            this.AreaName.HeaderText = "所在地";
            this.AreaName.Name = "AreaName";
            this.AreaName.ReadOnly = true;
            this.AreaName.Width = 250;
            // 
            // SupplierType
            // 
            this.SupplierType.DataPropertyName = "SupplierType";
            this.SupplierType.HeaderText = "下级医疗机构类型";
            this.SupplierType.Name = "SupplierType";
            this.SupplierType.ReadOnly = true;
            this.SupplierType.Visible = false;
            this.SupplierType.Width = 120;
            // 
            // pcB
            // 
            this.pcB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcB.BackColor = System.Drawing.Color.White;
            this.pcB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcB.InitialImage = null;
            this.pcB.Location = new System.Drawing.Point(387, 209);
            this.pcB.Name = "pcB";
            this.pcB.Size = new System.Drawing.Size(32, 32);
            this.pcB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcB.TabIndex = 50;
            this.pcB.TabStop = false;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.SystemColors.Window;
            this.lblTips.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(281, 174);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(309, 22);
            this.lblTips.TabIndex = 49;
            this.lblTips.Text = "流通服务地址未启用或错误！";
            this.lblTips.Visible = false;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase3.ForeColor = System.Drawing.Color.Red;
            this.labelBase3.Location = new System.Drawing.Point(437, 14);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(187, 12);
            this.labelBase3.TabIndex = 51;
            this.labelBase3.Text = "已存在的供应商将不会重复导入";
            // 
            // btnBCancelSelect
            // 
            this.btnBCancelSelect.Location = new System.Drawing.Point(102, 8);
            this.btnBCancelSelect.Name = "btnBCancelSelect";
            this.btnBCancelSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBCancelSelect.TabIndex = 50;
            this.btnBCancelSelect.Text = "取消全选";
            this.btnBCancelSelect.UseVisualStyleBackColor = true;
            this.btnBCancelSelect.Click += new System.EventHandler(this.btnBCancelSelect_Click);
            // 
            // btnBImportCancel
            // 
            this.btnBImportCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBImportCancel.Location = new System.Drawing.Point(301, 8);
            this.btnBImportCancel.Name = "btnBImportCancel";
            this.btnBImportCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBImportCancel.TabIndex = 49;
            this.btnBImportCancel.Text = "取  消";
            this.btnBImportCancel.UseVisualStyleBackColor = true;
            this.btnBImportCancel.Click += new System.EventHandler(this.btnBImportCancel_Click);
            // 
            // btnBAllSelect
            // 
            this.btnBAllSelect.Location = new System.Drawing.Point(23, 8);
            this.btnBAllSelect.Name = "btnBAllSelect";
            this.btnBAllSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBAllSelect.TabIndex = 47;
            this.btnBAllSelect.Text = "全  选";
            this.btnBAllSelect.UseVisualStyleBackColor = true;
            this.btnBAllSelect.Click += new System.EventHandler(this.btnBAllSelect_Click);
            // 
            // btnBImport
            // 
            this.btnBImport.Location = new System.Drawing.Point(219, 8);
            this.btnBImport.Name = "btnBImport";
            this.btnBImport.Size = new System.Drawing.Size(75, 23);
            this.btnBImport.TabIndex = 48;
            this.btnBImport.Text = "导  入";
            this.btnBImport.UseVisualStyleBackColor = true;
            this.btnBImport.Click += new System.EventHandler(this.btnBImport_Click);
            // 
            // frmSolvivexFactyImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBImportCancel;
            this.ClientSize = new System.Drawing.Size(873, 501);
            this.Name = "frmSolvivexFactyImport";
            this.Text = "下级医疗机构导入";
            this.Load += new System.EventHandler(this.frmSupplierImport_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExImportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlB_Top;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBLicenseNo;
        private System.Windows.Forms.Button btnBSearch;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBDoCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBName;
        private System.Windows.Forms.Label lblBDoCode;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExImportList;
        private System.Windows.Forms.PictureBox pcB;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Button btnBCancelSelect;
        private System.Windows.Forms.Button btnBImportCancel;
        private System.Windows.Forms.Button btnBAllSelect;
        private System.Windows.Forms.Button btnBImport;
        private Evsatra.Common.UserDataCrl.Area.UCArea ucAreaS;
        private Base.UserCrl.BaseCrl.ComboBoxEx cmbBEntType;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelfSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LicenseNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn AreaCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AreaName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierType;
        private System.Windows.Forms.Label label1;
    }
}
