namespace Evsatra.Frm.SysManage.DrgBatchInitial
{
    partial class frmDrgInitialListT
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
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbNoBatch = new System.Windows.Forms.RadioButton();
            this.rbHaveBatch = new System.Windows.Forms.RadioButton();
            this.txtBGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.GQCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblBApvNo = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnBQuery = new System.Windows.Forms.Button();
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.btnSetCol = new System.Windows.Forms.Button();
            this.btnImportExcel = new System.Windows.Forms.Button();
            this.dgvDrgInitialList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnDrugInitial = new System.Windows.Forms.Button();
            this.btnBatchInitial = new System.Windows.Forms.Button();
            this.lbTip = new System.Windows.Forms.Label();
            this.btnAutoDrugInitial = new System.Windows.Forms.Button();
            this.bgwImport = new System.ComponentModel.BackgroundWorker();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelBase1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrgInitialList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvDrgInitialList);
            this.panelData.Controls.Add(this.panelBase1);
            this.panelData.Size = new System.Drawing.Size(783, 325);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnEditGood);
            this.panelBottom_Base.Controls.Add(this.btnBatchInitial);
            this.panelBottom_Base.Controls.Add(this.lbTip);
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Controls.Add(this.btnImportExcel);
            this.panelBottom_Base.Controls.Add(this.btnAutoDrugInitial);
            this.panelBottom_Base.Controls.Add(this.btnDrugInitial);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 372);
            this.panelBottom_Base.Size = new System.Drawing.Size(784, 46);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnDrugInitial, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnAutoDrugInitial, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnImportExcel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lbTip, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBatchInitial, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnEditGood, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(105, 14);
            this.lbTitle.Text = "初始化数据导入";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(774, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 46);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 46);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(753, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(784, 47);
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.rbAll);
            this.panelBase1.Controls.Add(this.rbNoBatch);
            this.panelBase1.Controls.Add(this.rbHaveBatch);
            this.panelBase1.Controls.Add(this.txtBGoodName);
            this.panelBase1.Controls.Add(this.GQCode);
            this.panelBase1.Controls.Add(this.txtBApvNo);
            this.panelBase1.Controls.Add(this.lblBApvNo);
            this.panelBase1.Controls.Add(this.labelBase2);
            this.panelBase1.Controls.Add(this.btnBQuery);
            this.panelBase1.Controls.Add(this.txtBFactory);
            this.panelBase1.Controls.Add(this.labelBase4);
            this.panelBase1.Controls.Add(this.labelBase8);
            this.panelBase1.Controls.Add(this.btnSetCol);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBase1.Location = new System.Drawing.Point(0, 0);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(783, 57);
            this.panelBase1.TabIndex = 0;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(141, 33);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(47, 16);
            this.rbAll.TabIndex = 77;
            this.rbAll.Text = "所有";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // rbNoBatch
            // 
            this.rbNoBatch.AutoSize = true;
            this.rbNoBatch.Location = new System.Drawing.Point(76, 33);
            this.rbNoBatch.Name = "rbNoBatch";
            this.rbNoBatch.Size = new System.Drawing.Size(59, 16);
            this.rbNoBatch.TabIndex = 76;
            this.rbNoBatch.Text = "无批次";
            this.rbNoBatch.UseVisualStyleBackColor = true;
            // 
            // rbHaveBatch
            // 
            this.rbHaveBatch.AutoSize = true;
            this.rbHaveBatch.Checked = true;
            this.rbHaveBatch.Location = new System.Drawing.Point(11, 33);
            this.rbHaveBatch.Name = "rbHaveBatch";
            this.rbHaveBatch.Size = new System.Drawing.Size(59, 16);
            this.rbHaveBatch.TabIndex = 75;
            this.rbHaveBatch.TabStop = true;
            this.rbHaveBatch.Text = "有批次";
            this.rbHaveBatch.UseVisualStyleBackColor = true;
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.Location = new System.Drawing.Point(203, 9);
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.Size = new System.Drawing.Size(109, 21);
            this.txtBGoodName.TabIndex = 63;
            // 
            // GQCode
            // 
            this.GQCode.Location = new System.Drawing.Point(60, 8);
            this.GQCode.Name = "GQCode";
            this.GQCode.Size = new System.Drawing.Size(77, 21);
            this.GQCode.TabIndex = 72;
            // 
            // txtBApvNo
            // 
            this.txtBApvNo.Location = new System.Drawing.Point(375, 9);
            this.txtBApvNo.Name = "txtBApvNo";
            this.txtBApvNo.Size = new System.Drawing.Size(108, 21);
            this.txtBApvNo.TabIndex = 71;
            // 
            // lblBApvNo
            // 
            this.lblBApvNo.AutoSize = true;
            this.lblBApvNo.Location = new System.Drawing.Point(317, 12);
            this.lblBApvNo.Name = "lblBApvNo";
            this.lblBApvNo.Size = new System.Drawing.Size(59, 12);
            this.lblBApvNo.TabIndex = 70;
            this.lblBApvNo.Text = "批准文号:";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(4, 12);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 56;
            this.labelBase2.Text = "商品编码:";
            // 
            // btnBQuery
            // 
            this.btnBQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBQuery.Location = new System.Drawing.Point(614, 32);
            this.btnBQuery.Name = "btnBQuery";
            this.btnBQuery.Size = new System.Drawing.Size(75, 23);
            this.btnBQuery.TabIndex = 69;
            this.btnBQuery.Text = "查  询";
            this.btnBQuery.UseVisualStyleBackColor = true;
            this.btnBQuery.Click += new System.EventHandler(this.btnBQuery_Click);
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(556, 9);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(153, 21);
            this.txtBFactory.TabIndex = 68;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(495, 12);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 58;
            this.labelBase4.Text = "生产厂家:";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(145, 12);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(59, 12);
            this.labelBase8.TabIndex = 62;
            this.labelBase8.Text = "商品名称:";
            // 
            // btnSetCol
            // 
            this.btnSetCol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetCol.Location = new System.Drawing.Point(705, 32);
            this.btnSetCol.Name = "btnSetCol";
            this.btnSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnSetCol.TabIndex = 55;
            this.btnSetCol.Text = "设置列";
            this.btnSetCol.UseVisualStyleBackColor = true;
            this.btnSetCol.Click += new System.EventHandler(this.btnSetCol_Click);
            // 
            // btnImportExcel
            // 
            this.btnImportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportExcel.Location = new System.Drawing.Point(2, 6);
            this.btnImportExcel.Name = "btnImportExcel";
            this.btnImportExcel.Size = new System.Drawing.Size(75, 23);
            this.btnImportExcel.TabIndex = 55;
            this.btnImportExcel.Text = "导入Excel";
            this.btnImportExcel.UseVisualStyleBackColor = true;
            this.btnImportExcel.Click += new System.EventHandler(this.btnImportExcel_Click);
            // 
            // dgvDrgInitialList
            // 
            this.dgvDrgInitialList.AllowUserToResizeRows = false;
            this.dgvDrgInitialList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDrgInitialList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDrgInitialList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDrgInitialList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDrgInitialList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDrgInitialList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDrgInitialList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDrgInitialList.EnableHeadersVisualStyles = false;
            this.dgvDrgInitialList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvDrgInitialList.Location = new System.Drawing.Point(0, 57);
            this.dgvDrgInitialList.MultiSelect = false;
            this.dgvDrgInitialList.Name = "dgvDrgInitialList";
            this.dgvDrgInitialList.ReadOnly = true;
            this.dgvDrgInitialList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDrgInitialList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDrgInitialList.RowHeadersVisible = false;
            this.dgvDrgInitialList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvDrgInitialList.RowTemplate.Height = 23;
            this.dgvDrgInitialList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDrgInitialList.Size = new System.Drawing.Size(783, 268);
            this.dgvDrgInitialList.Sort = new string[] {
        "",
        ""};
            this.dgvDrgInitialList.TabIndex = 1;
            this.dgvDrgInitialList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDrgInitialList_CellDoubleClick);
            this.dgvDrgInitialList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvDrgInitialList_BindingDataSourceChanged);
            this.dgvDrgInitialList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDrgInitialList_CellFormatting);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.ShortTxt;
            this.page.Location = new System.Drawing.Point(344, 5);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(437, 31);
            this.page.TabIndex = 2;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageLeft;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // btnDrugInitial
            // 
            this.btnDrugInitial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDrugInitial.Location = new System.Drawing.Point(151, 6);
            this.btnDrugInitial.Name = "btnDrugInitial";
            this.btnDrugInitial.Size = new System.Drawing.Size(70, 23);
            this.btnDrugInitial.TabIndex = 55;
            this.btnDrugInitial.Text = "药品匹配";
            this.btnDrugInitial.UseVisualStyleBackColor = true;
            this.btnDrugInitial.Click += new System.EventHandler(this.btnDrugInitial_Click);
            // 
            // btnBatchInitial
            // 
            this.btnBatchInitial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatchInitial.Location = new System.Drawing.Point(195, 6);
            this.btnBatchInitial.Name = "btnBatchInitial";
            this.btnBatchInitial.Size = new System.Drawing.Size(75, 23);
            this.btnBatchInitial.TabIndex = 55;
            this.btnBatchInitial.Text = "生成批次";
            this.btnBatchInitial.UseVisualStyleBackColor = true;
            this.btnBatchInitial.Click += new System.EventHandler(this.btnBatchInitial_Click);
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.BackColor = System.Drawing.Color.Transparent;
            this.lbTip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTip.ForeColor = System.Drawing.Color.Red;
            this.lbTip.Location = new System.Drawing.Point(88, 32);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(57, 12);
            this.lbTip.TabIndex = 56;
            this.lbTip.Text = "操作提示";
            // 
            // btnAutoDrugInitial
            // 
            this.btnAutoDrugInitial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAutoDrugInitial.Location = new System.Drawing.Point(76, 6);
            this.btnAutoDrugInitial.Name = "btnAutoDrugInitial";
            this.btnAutoDrugInitial.Size = new System.Drawing.Size(75, 23);
            this.btnAutoDrugInitial.TabIndex = 55;
            this.btnAutoDrugInitial.Text = "自动匹配";
            this.btnAutoDrugInitial.UseVisualStyleBackColor = true;
            this.btnAutoDrugInitial.Click += new System.EventHandler(this.btnAutoDrugInitial_Click);
            // 
            // bgwImport
            // 
            this.bgwImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImport_DoWork);
            this.bgwImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImport_RunWorkerCompleted);
            // 
            // btnEditGood
            // 
            this.btnEditGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditGood.Enabled = false;
            this.btnEditGood.Location = new System.Drawing.Point(270, 6);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(75, 23);
            this.btnEditGood.TabIndex = 55;
            this.btnEditGood.Text = "批量修改";
            this.btnEditGood.UseVisualStyleBackColor = true;
            this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // frmDrgInitialListT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 418);
            this.Name = "frmDrgInitialListT";
            this.Text = "初始化数据导入";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDrgInitialList_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelBase1.ResumeLayout(false);
            this.panelBase1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrgInitialList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.Button btnImportExcel;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvDrgInitialList;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Button btnDrugInitial;
        private System.Windows.Forms.Button btnBatchInitial;
        private System.Windows.Forms.Button btnSetCol;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx GQCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBApvNo;
        private System.Windows.Forms.Label lblBApvNo;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnBQuery;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGoodName;
        private System.Windows.Forms.Label lbTip;
        private System.Windows.Forms.Button btnAutoDrugInitial;
        private System.ComponentModel.BackgroundWorker bgwImport;
        private System.Windows.Forms.Button btnEditGood;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbNoBatch;
        private System.Windows.Forms.RadioButton rbHaveBatch;
    }
}
