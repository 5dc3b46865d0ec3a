namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    partial class frmRtnOutStaticMainList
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRtnOutStaticMainList));
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnSupplier = new System.Windows.Forms.Button();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnSearch_main = new System.Windows.Forms.Button();
            this.txtOBuyNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtRtnNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.dgvRtnMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.report1 = new FastReport.Report();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvRtnMain);
            this.panelData.Controls.Add(this.panelTop_main);
            this.panelData.Size = new System.Drawing.Size(845, 392);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(127, 14);
            this.lbTitle.Text = "购进退出信息查询";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 439);
            this.panelBottom_Base.Size = new System.Drawing.Size(847, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(847, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(818, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(837, 0);
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_main.Controls.Add(this.btnShow);
            this.panelTop_main.Controls.Add(this.btnSupplier);
            this.panelTop_main.Controls.Add(this.txtSupplier);
            this.panelTop_main.Controls.Add(this.labelBase2);
            this.panelTop_main.Controls.Add(this.btnSearch_main);
            this.panelTop_main.Controls.Add(this.txtOBuyNo);
            this.panelTop_main.Controls.Add(this.labelBase1);
            this.panelTop_main.Controls.Add(this.txtRtnNo);
            this.panelTop_main.Controls.Add(this.labelBase3);
            this.panelTop_main.Controls.Add(this.txtInvoiceNo);
            this.panelTop_main.Controls.Add(this.label4);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(845, 56);
            this.panelTop_main.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(700, 28);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 165;
            this.btnShow.Text = "预 览";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(366, 4);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 2;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(251, 5);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(111, 21);
            this.txtSupplier.TabIndex = 1;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(208, 10);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 42;
            this.labelBase2.Text = "供应商:";
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Location = new System.Drawing.Point(620, 28);
            this.btnSearch_main.Name = "btnSearch_main";
            this.btnSearch_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_main.TabIndex = 7;
            this.btnSearch_main.Text = "查 询";
            this.btnSearch_main.UseVisualStyleBackColor = true;
            this.btnSearch_main.Click += new System.EventHandler(this.btnSearch_main_Click);
            // 
            // txtOBuyNo
            // 
            this.txtOBuyNo.Location = new System.Drawing.Point(483, 4);
            this.txtOBuyNo.Name = "txtOBuyNo";
            this.txtOBuyNo.Size = new System.Drawing.Size(118, 21);
            this.txtOBuyNo.TabIndex = 3;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(416, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(71, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "原进货单号:";
            // 
            // txtRtnNo
            // 
            this.txtRtnNo.Location = new System.Drawing.Point(62, 5);
            this.txtRtnNo.Name = "txtRtnNo";
            this.txtRtnNo.Size = new System.Drawing.Size(123, 21);
            this.txtRtnNo.TabIndex = 0;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(1, 8);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 3;
            this.labelBase3.Text = "退货单号:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(668, 4);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(107, 21);
            this.txtInvoiceNo.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(619, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "发票号:";
            // 
            // dgvRtnMain
            // 
            this.dgvRtnMain.AllowUserToOrderColumns = true;
            this.dgvRtnMain.AllowUserToResizeRows = false;
            this.dgvRtnMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRtnMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRtnMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRtnMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRtnMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRtnMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRtnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRtnMain.EnableHeadersVisualStyles = false;
            this.dgvRtnMain.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvRtnMain.Location = new System.Drawing.Point(0, 56);
            this.dgvRtnMain.MultiSelect = false;
            this.dgvRtnMain.Name = "dgvRtnMain";
            this.dgvRtnMain.ReadOnly = true;
            this.dgvRtnMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRtnMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRtnMain.RowHeadersVisible = false;
            this.dgvRtnMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRtnMain.RowTemplate.Height = 23;
            this.dgvRtnMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRtnMain.Size = new System.Drawing.Size(845, 336);
            this.dgvRtnMain.Sort = new string[] { "RtnNo", null };
            this.dgvRtnMain.TabIndex = 2;
            this.dgvRtnMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRtnMain_CellDoubleClick);
            this.dgvRtnMain.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvRtnMain_BindingDataSourceChanged);
            this.dgvRtnMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRtnMain_CellFormatting);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new System.Drawing.Point(412, 6);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(422, 31);
            this.page.TabIndex = 2;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(10, 9);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 4;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // report1
            // 
            this.report1.ReportResourceString = resources.GetString("report1.ReportResourceString");
            // 
            // frmRtnOutStaticMainList
            // 
            this.AcceptButton = this.btnSearch_main;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 479);
            this.Name = "frmRtnOutStaticMainList";
            this.ShowIcon = false;
            this.Text = "购进退出信息";
            this.Load += new System.EventHandler(this.frmRtnOutStaticMainList_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop_main;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnSupplier;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnSearch_main;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtOBuyNo;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRtnNo;
        private System.Windows.Forms.Label labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInvoiceNo;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvRtnMain;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Button btnSetColumn;
        private FastReport.Report report1;
    }
}
