namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    partial class frmBuyStaticMainList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuyStaticMainList));
            this.btnShow = new System.Windows.Forms.Button();
            this.btnSupplier = new System.Windows.Forms.Button();
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnSearch_main = new System.Windows.Forms.Button();
            this.txtInStkNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtOrdNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtBillFileNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.dgvBuyMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.report1 = new FastReport.Report();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Location = new System.Drawing.Point(1, 0);
            this.panelData.Size = new System.Drawing.Size(845, 479);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(112, 14);
            this.lbTitle.Text = "收货主信息查询";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Location = new System.Drawing.Point(1, 439);
            this.panelBottom_Base.Size = new System.Drawing.Size(845, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Location = new System.Drawing.Point(1, 0);
            this.panelTop_Base.Size = new System.Drawing.Size(845, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(816, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(835, 0);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(700, 29);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 45;
            this.btnShow.Text = "预 览";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(564, 3);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 3;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_main.Controls.Add(this.btnShow);
            this.panelTop_main.Controls.Add(this.btnSupplier);
            this.panelTop_main.Controls.Add(this.txtSupplier);
            this.panelTop_main.Controls.Add(this.labelBase2);
            this.panelTop_main.Controls.Add(this.btnSearch_main);
            this.panelTop_main.Controls.Add(this.txtInStkNo);
            this.panelTop_main.Controls.Add(this.labelBase5);
            this.panelTop_main.Controls.Add(this.txtOrdNo);
            this.panelTop_main.Controls.Add(this.labelBase1);
            this.panelTop_main.Controls.Add(this.txtBillFileNo);
            this.panelTop_main.Controls.Add(this.labelBase3);
            this.panelTop_main.Controls.Add(this.txtInvoiceNo);
            this.panelTop_main.Controls.Add(this.label4);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(1, 47);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(845, 58);
            this.panelTop_main.TabIndex = 34;
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(453, 4);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(107, 21);
            this.txtSupplier.TabIndex = 2;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(407, 9);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 42;
            this.labelBase2.Text = "供应商:";
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Location = new System.Drawing.Point(620, 29);
            this.btnSearch_main.Name = "btnSearch_main";
            this.btnSearch_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_main.TabIndex = 7;
            this.btnSearch_main.Text = "查 询";
            this.btnSearch_main.UseVisualStyleBackColor = true;
            this.btnSearch_main.Click += new System.EventHandler(this.btnSearch_main_Click);
            // 
            // txtInStkNo
            // 
            this.txtInStkNo.Location = new System.Drawing.Point(71, 5);
            this.txtInStkNo.Name = "txtInStkNo";
            this.txtInStkNo.Size = new System.Drawing.Size(98, 21);
            this.txtInStkNo.TabIndex = 0;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(13, 9);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(59, 12);
            this.labelBase5.TabIndex = 3;
            this.labelBase5.Text = "收货单号:";
            // 
            // txtOrdNo
            // 
            this.txtOrdNo.Location = new System.Drawing.Point(254, 4);
            this.txtOrdNo.Name = "txtOrdNo";
            this.txtOrdNo.Size = new System.Drawing.Size(127, 21);
            this.txtOrdNo.TabIndex = 1;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(196, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "订货单号:";
            // 
            // txtBillFileNo
            // 
            this.txtBillFileNo.Location = new System.Drawing.Point(71, 31);
            this.txtBillFileNo.Name = "txtBillFileNo";
            this.txtBillFileNo.Size = new System.Drawing.Size(98, 21);
            this.txtBillFileNo.TabIndex = 5;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(1, 35);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(71, 12);
            this.labelBase3.TabIndex = 3;
            this.labelBase3.Text = "发票归档号:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(660, 6);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(115, 21);
            this.txtInvoiceNo.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(611, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "发票号:";
            // 
            // dgvBuyMain
            // 
            this.dgvBuyMain.AllowUserToOrderColumns = true;
            this.dgvBuyMain.AllowUserToResizeRows = false;
            this.dgvBuyMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBuyMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBuyMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBuyMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuyMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBuyMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBuyMain.EnableHeadersVisualStyles = false;
            this.dgvBuyMain.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvBuyMain.Location = new System.Drawing.Point(1, 105);
            this.dgvBuyMain.MultiSelect = false;
            this.dgvBuyMain.Name = "dgvBuyMain";
            this.dgvBuyMain.ReadOnly = true;
            this.dgvBuyMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBuyMain.RowHeadersVisible = false;
            this.dgvBuyMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBuyMain.RowTemplate.Height = 23;
            this.dgvBuyMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBuyMain.Size = new System.Drawing.Size(845, 334);
            this.dgvBuyMain.Sort = new string[] {
        "InStkNo",
        null};
            this.dgvBuyMain.TabIndex = 35;
            this.dgvBuyMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBuyMain_CellDoubleClick);
            this.dgvBuyMain.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvBuyMain_BindingDataSourceChanged);
            this.dgvBuyMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBuyMain_CellFormatting);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(10, 9);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 1;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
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
            this.page.TabIndex = 0;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // frmBuyStaticMainList
            // 
            this.AcceptButton = this.btnSearch_main;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 479);
            this.Controls.Add(this.dgvBuyMain);
            this.Controls.Add(this.panelTop_main);
            this.Name = "frmBuyStaticMainList";
            this.ShowIcon = false;
            this.Text = "收货总信息";
            this.Load += new System.EventHandler(this.frmBuyStaticMainList_Load);
            this.Controls.SetChildIndex(this.panelData, 0);
            this.Controls.SetChildIndex(this.panelBottom_Base, 0);
            this.Controls.SetChildIndex(this.panelTop_Base, 0);
            this.Controls.SetChildIndex(this.panelTop_main, 0);
            this.Controls.SetChildIndex(this.dgvBuyMain, 0);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.Panel panelTop_main;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnSearch_main;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInStkNo;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtOrdNo;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBillFileNo;
        private System.Windows.Forms.Label labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInvoiceNo;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvBuyMain;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private FastReport.Report report1;
    }
}
