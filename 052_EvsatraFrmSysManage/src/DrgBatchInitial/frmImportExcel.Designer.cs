namespace Evsatra.Frm.SysManage.DrgBatchInitial
{
    partial class frmImportExcel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtDrgBatchExcelPath = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSelectDrgBatchFile = new System.Windows.Forms.Button();
            this.txtDrgExcelPath = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnImport = new System.Windows.Forms.Button();
            this.btnSelectDrgFile = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.bgwImport = new System.ComponentModel.BackgroundWorker();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.lbtip = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.labelBase2);
            this.panelData.Controls.Add(this.labelBase1);
            this.panelData.Controls.Add(this.txtDrgExcelPath);
            this.panelData.Controls.Add(this.btnSelectDrgFile);
            this.panelData.Controls.Add(this.txtDrgBatchExcelPath);
            this.panelData.Controls.Add(this.btnSelectDrgBatchFile);
            this.panelData.Size = new System.Drawing.Size(498, 126);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.lbtip);
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnImport);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 173);
            this.panelBottom_Base.Size = new System.Drawing.Size(499, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnImport, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lbtip, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "药品导入";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(489, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(468, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(499, 47);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(403, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtDrgBatchExcelPath
            // 
            this.txtDrgBatchExcelPath.BackColor = System.Drawing.Color.White;
            this.txtDrgBatchExcelPath.Location = new System.Drawing.Point(85, 83);
            this.txtDrgBatchExcelPath.Name = "txtDrgBatchExcelPath";
            this.txtDrgBatchExcelPath.ReadOnly = true;
            this.txtDrgBatchExcelPath.Size = new System.Drawing.Size(287, 21);
            this.txtDrgBatchExcelPath.TabIndex = 3;
            // 
            // btnSelectDrgBatchFile
            // 
            this.btnSelectDrgBatchFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.btnSelectDrgBatchFile.Location = new System.Drawing.Point(378, 82);
            this.btnSelectDrgBatchFile.Name = "btnSelectDrgBatchFile";
            this.btnSelectDrgBatchFile.Size = new System.Drawing.Size(91, 23);
            this.btnSelectDrgBatchFile.TabIndex = 2;
            this.btnSelectDrgBatchFile.Text = "选择导入文件";
            this.btnSelectDrgBatchFile.UseVisualStyleBackColor = false;
            this.btnSelectDrgBatchFile.Click += new System.EventHandler(this.btnSelectDrgBatchFile_Click);
            // 
            // txtDrgExcelPath
            // 
            this.txtDrgExcelPath.BackColor = System.Drawing.Color.White;
            this.txtDrgExcelPath.Location = new System.Drawing.Point(85, 46);
            this.txtDrgExcelPath.Name = "txtDrgExcelPath";
            this.txtDrgExcelPath.ReadOnly = true;
            this.txtDrgExcelPath.Size = new System.Drawing.Size(287, 21);
            this.txtDrgExcelPath.TabIndex = 1;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(322, 7);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "导 入";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnSelectDrgFile
            // 
            this.btnSelectDrgFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.btnSelectDrgFile.Location = new System.Drawing.Point(378, 45);
            this.btnSelectDrgFile.Name = "btnSelectDrgFile";
            this.btnSelectDrgFile.Size = new System.Drawing.Size(91, 23);
            this.btnSelectDrgFile.TabIndex = 0;
            this.btnSelectDrgFile.Text = "选择导入文件";
            this.btnSelectDrgFile.UseVisualStyleBackColor = false;
            this.btnSelectDrgFile.Click += new System.EventHandler(this.btnSelectDrgFile_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.BackColor = System.Drawing.Color.Transparent;
            this.labelBase1.Location = new System.Drawing.Point(42, 49);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(41, 12);
            this.labelBase1.TabIndex = 4;
            this.labelBase1.Text = "药 品:";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.BackColor = System.Drawing.Color.Transparent;
            this.labelBase2.Location = new System.Drawing.Point(24, 86);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 4;
            this.labelBase2.Text = "批次药品:";
            // 
            // bgwImport
            // 
            this.bgwImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImport_DoWork);
            this.bgwImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImport_RunWorkerCompleted);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.BackColor = System.Drawing.Color.Transparent;
            this.labelBase3.Location = new System.Drawing.Point(20, 18);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(191, 12);
            this.labelBase3.TabIndex = 5;
            this.labelBase3.Text = "请选择药品和批次药品文件(Excel)";
            // 
            // lbtip
            // 
            this.lbtip.AutoSize = true;
            this.lbtip.BackColor = System.Drawing.Color.Transparent;
            this.lbtip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtip.ForeColor = System.Drawing.Color.Red;
            this.lbtip.Location = new System.Drawing.Point(12, 12);
            this.lbtip.Name = "lbtip";
            this.lbtip.Size = new System.Drawing.Size(275, 12);
            this.lbtip.TabIndex = 6;
            this.lbtip.Text = "错误提示：导入Excel中存在字符“'”或“\\”";
            // 
            // frmImportExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(499, 211);
            this.Name = "frmImportExcel";
            this.Text = "药品导入";
            this.Load += new System.EventHandler(this.frmImportExcel_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDrgExcelPath;
        private System.Windows.Forms.Button btnSelectDrgFile;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDrgBatchExcelPath;
        private System.Windows.Forms.Button btnSelectDrgBatchFile;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnImport;
        private System.ComponentModel.BackgroundWorker bgwImport;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label lbtip;
    }
}
