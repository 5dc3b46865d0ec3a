namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    partial class frmSureSupplier
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlB_SupplierType;
        private System.Windows.Forms.RadioButton rdBChain;
        private System.Windows.Forms.RadioButton rdBProd;
        private System.Windows.Forms.RadioButton rdBProxy;
        private System.Windows.Forms.Label labelBase15;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBRoomNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBStreet;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBShortName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBCode;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Button btnGet;

     
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnCancel;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBLicenseNo;
        private System.Windows.Forms.Label labelBase35;
        private Evsatra.Common.UserDataCrl.Area.UCArea ucAreaS;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierShotName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrupLicenseCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierType;
        private System.Windows.Forms.DataGridViewTextBoxColumn AreaCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AreaName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvSeller;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucAreaS = new Evsatra.Common.UserDataCrl.Area.UCArea();
            this.txtBRoomNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase11 = new System.Windows.Forms.Label();
            this.pnlB_SupplierType = new System.Windows.Forms.Panel();
            this.rdBChain = new System.Windows.Forms.RadioButton();
            this.rdBProd = new System.Windows.Forms.RadioButton();
            this.rdBProxy = new System.Windows.Forms.RadioButton();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.txtBStreet = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBShortName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.txtBLicenseNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase35 = new System.Windows.Forms.Label();
            this.btnGet = new System.Windows.Forms.Button();
          
            this.btnSure = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierShotName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrupLicenseCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.dgvSeller = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlB_SupplierType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeller)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvSeller);
            this.panelData.Controls.Add(this.panel1);
            this.panelData.Size = new System.Drawing.Size(902, 312);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnGet);
           
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Controls.Add(this.labelBase35);
            this.panelBottom_Base.Controls.Add(this.txtBLicenseNo);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 359);
            this.panelBottom_Base.Size = new System.Drawing.Size(903, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.txtBLicenseNo, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.labelBase35, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
         
            this.panelBottom_Base.Controls.SetChildIndex(this.btnGet, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(133, 14);
            this.lbTitle.Text = "请选择匹配的供应商";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(893, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(872, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(903, 47);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ucAreaS);
            this.panel1.Controls.Add(this.txtBRoomNo);
            this.panel1.Controls.Add(this.labelBase11);
            this.panel1.Controls.Add(this.pnlB_SupplierType);
            this.panel1.Controls.Add(this.txtBStreet);
            this.panel1.Controls.Add(this.txtBShortName);
            this.panel1.Controls.Add(this.txtBName);
            this.panel1.Controls.Add(this.txtBCode);
            this.panel1.Controls.Add(this.labelBase7);
            this.panel1.Controls.Add(this.labelBase8);
            this.panel1.Controls.Add(this.labelBase9);
            this.panel1.Controls.Add(this.labelBase14);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(902, 67);
            this.panel1.TabIndex = 0;
            // 
            // ucAreaS
            // 
            this.ucAreaS.AreaCode = null;
            this.ucAreaS.BackColor = System.Drawing.Color.Transparent;
            this.ucAreaS.CityCode = null;
            this.ucAreaS.Enabled = false;
            this.ucAreaS.FullAreaName = null;
            this.ucAreaS.Location = new System.Drawing.Point(44, 37);
            this.ucAreaS.lx = 0;
            this.ucAreaS.Margin = new System.Windows.Forms.Padding(0);
            this.ucAreaS.Name = "ucAreaS";
            this.ucAreaS.ProvinceCode = null;
            this.ucAreaS.Size = new System.Drawing.Size(373, 20);
            this.ucAreaS.TabIndex = 46;
            // 
            // txtBRoomNo
            // 
            this.txtBRoomNo.Location = new System.Drawing.Point(586, 36);
            this.txtBRoomNo.MaxLength = 32;
            this.txtBRoomNo.Name = "txtBRoomNo";
            this.txtBRoomNo.ReadOnly = true;
            this.txtBRoomNo.Size = new System.Drawing.Size(171, 21);
            this.txtBRoomNo.TabIndex = 39;
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(542, 40);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(41, 12);
            this.labelBase11.TabIndex = 45;
            this.labelBase11.Text = "街(路)";
            // 
            // pnlB_SupplierType
            // 
            this.pnlB_SupplierType.Controls.Add(this.rdBChain);
            this.pnlB_SupplierType.Controls.Add(this.rdBProd);
            this.pnlB_SupplierType.Controls.Add(this.rdBProxy);
            this.pnlB_SupplierType.Controls.Add(this.labelBase15);
            this.pnlB_SupplierType.Location = new System.Drawing.Point(571, 2);
            this.pnlB_SupplierType.Name = "pnlB_SupplierType";
            this.pnlB_SupplierType.Size = new System.Drawing.Size(319, 29);
            this.pnlB_SupplierType.TabIndex = 41;
            // 
            // rdBChain
            // 
            this.rdBChain.AutoSize = true;
            this.rdBChain.Enabled = false;
            this.rdBChain.Location = new System.Drawing.Point(242, 6);
            this.rdBChain.Name = "rdBChain";
            this.rdBChain.Size = new System.Drawing.Size(71, 16);
            this.rdBChain.TabIndex = 3;
            this.rdBChain.TabStop = true;
            this.rdBChain.Text = "连锁总部";
            this.rdBChain.UseVisualStyleBackColor = true;
            // 
            // rdBProd
            // 
            this.rdBProd.AutoSize = true;
            this.rdBProd.Checked = true;
            this.rdBProd.Enabled = false;
            this.rdBProd.Location = new System.Drawing.Point(74, 5);
            this.rdBProd.Name = "rdBProd";
            this.rdBProd.Size = new System.Drawing.Size(59, 16);
            this.rdBProd.TabIndex = 1;
            this.rdBProd.TabStop = true;
            this.rdBProd.Text = "生产商";
            this.rdBProd.UseVisualStyleBackColor = true;
            // 
            // rdBProxy
            // 
            this.rdBProxy.AutoSize = true;
            this.rdBProxy.Enabled = false;
            this.rdBProxy.Location = new System.Drawing.Point(135, 5);
            this.rdBProxy.Name = "rdBProxy";
            this.rdBProxy.Size = new System.Drawing.Size(107, 16);
            this.rdBProxy.TabIndex = 2;
            this.rdBProxy.TabStop = true;
            this.rdBProxy.Text = "批发商(代理商)";
            this.rdBProxy.UseVisualStyleBackColor = true;
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(3, 7);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(65, 12);
            this.labelBase15.TabIndex = 0;
            this.labelBase15.Text = "供应商类型";
            // 
            // txtBStreet
            // 
            this.txtBStreet.Location = new System.Drawing.Point(420, 36);
            this.txtBStreet.MaxLength = 64;
            this.txtBStreet.Name = "txtBStreet";
            this.txtBStreet.ReadOnly = true;
            this.txtBStreet.Size = new System.Drawing.Size(114, 21);
            this.txtBStreet.TabIndex = 38;
            // 
            // txtBShortName
            // 
            this.txtBShortName.Location = new System.Drawing.Point(424, 6);
            this.txtBShortName.MaxLength = 36;
            this.txtBShortName.Name = "txtBShortName";
            this.txtBShortName.ReadOnly = true;
            this.txtBShortName.Size = new System.Drawing.Size(115, 21);
            this.txtBShortName.TabIndex = 34;
            // 
            // txtBName
            // 
            this.txtBName.Location = new System.Drawing.Point(194, 6);
            this.txtBName.MaxLength = 64;
            this.txtBName.Name = "txtBName";
            this.txtBName.ReadOnly = true;
            this.txtBName.Size = new System.Drawing.Size(178, 21);
            this.txtBName.TabIndex = 31;
            // 
            // txtBCode
            // 
            this.txtBCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtBCode.Enabled = false;
            this.txtBCode.Location = new System.Drawing.Point(45, 6);
            this.txtBCode.MaxLength = 32;
            this.txtBCode.Name = "txtBCode";
            this.txtBCode.Size = new System.Drawing.Size(100, 21);
            this.txtBCode.TabIndex = 32;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(10, 10);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(29, 12);
            this.labelBase7.TabIndex = 33;
            this.labelBase7.Text = "代码";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(163, 10);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(29, 12);
            this.labelBase8.TabIndex = 35;
            this.labelBase8.Text = "名称";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(392, 10);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(29, 12);
            this.labelBase9.TabIndex = 37;
            this.labelBase9.Text = "简称";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(12, 41);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(29, 12);
            this.labelBase14.TabIndex = 43;
            this.labelBase14.Text = "地址";
            // 
            // txtBLicenseNo
            // 
            this.txtBLicenseNo.Location = new System.Drawing.Point(67, 7);
            this.txtBLicenseNo.MaxLength = 64;
            this.txtBLicenseNo.Name = "txtBLicenseNo";
            this.txtBLicenseNo.Size = new System.Drawing.Size(172, 21);
            this.txtBLicenseNo.TabIndex = 48;
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(10, 12);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(53, 12);
            this.labelBase35.TabIndex = 49;
            this.labelBase35.Text = "许可证号";
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(245, 6);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.TabIndex = 50;
            this.btnGet.Text = "重新获取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(776, 7);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(51, 23);
            this.btnSure.TabIndex = 50;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(833, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(51, 23);
            this.btnCancel.TabIndex = 50;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "名称";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Width = 200;
            // 
            // SupplierShotName
            // 
            this.SupplierShotName.DataPropertyName = "SupplierShotName";
            this.SupplierShotName.HeaderText = "简称";
            this.SupplierShotName.Name = "SupplierShotName";
            this.SupplierShotName.ReadOnly = true;
            // 
            // DrupLicenseCode
            // 
            this.DrupLicenseCode.DataPropertyName = "DrupLicenseCode";
            this.DrupLicenseCode.HeaderText = "许可证号";
            this.DrupLicenseCode.Name = "DrupLicenseCode";
            this.DrupLicenseCode.ReadOnly = true;
            this.DrupLicenseCode.Width = 150;
            // 
            // SupplierType
            // 
            this.SupplierType.DataPropertyName = "SupplierType";
            this.SupplierType.HeaderText = "供应商类型";
            this.SupplierType.Name = "SupplierType";
            this.SupplierType.ReadOnly = true;
            this.SupplierType.Width = 120;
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
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // 
            // dgvSeller
            // 
            this.dgvSeller.AllowUserToResizeRows = false;
            this.dgvSeller.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSeller.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSeller.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeller.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSeller.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeller.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SupplierName,
            this.SupplierShotName,
            this.DrupLicenseCode,
            this.SupplierType,
            this.AreaCode,
            this.AreaName,
            this.ID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSeller.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSeller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSeller.EnableHeadersVisualStyles = false;
            this.dgvSeller.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvSeller.Location = new System.Drawing.Point(0, 67);
            this.dgvSeller.MultiSelect = false;
            this.dgvSeller.Name = "dgvSeller";
            this.dgvSeller.ReadOnly = true;
            this.dgvSeller.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeller.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSeller.RowHeadersVisible = false;
            this.dgvSeller.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvSeller.RowTemplate.Height = 23;
            this.dgvSeller.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeller.Size = new System.Drawing.Size(902, 245);
            this.dgvSeller.Sort = new string[] {
        "SupplierName",
        ""};
            this.dgvSeller.TabIndex = 1;
            // 
            // frmSureSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(903, 397);
            this.Name = "frmSureSupplier";
            this.Text = "匹配供应商";
            this.Load += new System.EventHandler(this.frmSureSupplier_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlB_SupplierType.ResumeLayout(false);
            this.pnlB_SupplierType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeller)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
