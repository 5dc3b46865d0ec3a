namespace Evsatra.Common.UserDataCrl.SaleDetail
{
    partial class frmSaleMainDetail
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExit = new System.Windows.Forms.Button();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.lblPayment = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.lblFavorableAmt = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.lblDueAmt = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.lblPayType = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.lblRcpNo = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.lblTrdTime = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.lblDealType = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.lblSaleNo = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.dgvSaleList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvSaleList);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(927, 302);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 349);
            this.panelBottom_Base.Size = new System.Drawing.Size(928, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(918, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(897, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(928, 47);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(834, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.lblPayment);
            this.gbMain.Controls.Add(this.labelBase8);
            this.gbMain.Controls.Add(this.lblFavorableAmt);
            this.gbMain.Controls.Add(this.labelBase7);
            this.gbMain.Controls.Add(this.lblDueAmt);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.lblPayType);
            this.gbMain.Controls.Add(this.labelBase5);
            this.gbMain.Controls.Add(this.lblRcpNo);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.lblTrdTime);
            this.gbMain.Controls.Add(this.labelBase3);
            this.gbMain.Controls.Add(this.lblDealType);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.lblSaleNo);
            this.gbMain.Controls.Add(this.labelBase1);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(927, 85);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // lblPayment
            // 
            this.lblPayment.AutoSize = true;
            this.lblPayment.Location = new System.Drawing.Point(692, 60);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(65, 12);
            this.lblPayment.TabIndex = 15;
            this.lblPayment.Text = "labelBase2";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(633, 60);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(53, 12);
            this.labelBase8.TabIndex = 14;
            this.labelBase8.Text = "实收额：";
            // 
            // lblFavorableAmt
            // 
            this.lblFavorableAmt.AutoSize = true;
            this.lblFavorableAmt.Location = new System.Drawing.Point(692, 27);
            this.lblFavorableAmt.Name = "lblFavorableAmt";
            this.lblFavorableAmt.Size = new System.Drawing.Size(65, 12);
            this.lblFavorableAmt.TabIndex = 13;
            this.lblFavorableAmt.Text = "labelBase2";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(633, 27);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(53, 12);
            this.labelBase7.TabIndex = 12;
            this.labelBase7.Text = "优惠额：";
            // 
            // lblDueAmt
            // 
            this.lblDueAmt.AutoSize = true;
            this.lblDueAmt.Location = new System.Drawing.Point(513, 60);
            this.lblDueAmt.Name = "lblDueAmt";
            this.lblDueAmt.Size = new System.Drawing.Size(65, 12);
            this.lblDueAmt.TabIndex = 11;
            this.lblDueAmt.Text = "labelBase2";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(454, 60);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(53, 12);
            this.labelBase6.TabIndex = 10;
            this.labelBase6.Text = "应收额：";
            // 
            // lblPayType
            // 
            this.lblPayType.AutoSize = true;
            this.lblPayType.Location = new System.Drawing.Point(513, 27);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(65, 12);
            this.lblPayType.TabIndex = 9;
            this.lblPayType.Text = "labelBase2";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(442, 27);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(65, 12);
            this.labelBase5.TabIndex = 8;
            this.labelBase5.Text = "支付类型：";
            // 
            // lblRcpNo
            // 
            this.lblRcpNo.AutoSize = true;
            this.lblRcpNo.Location = new System.Drawing.Point(324, 60);
            this.lblRcpNo.Name = "lblRcpNo";
            this.lblRcpNo.Size = new System.Drawing.Size(65, 12);
            this.lblRcpNo.TabIndex = 7;
            this.lblRcpNo.Text = "labelBase2";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(253, 60);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 6;
            this.labelBase4.Text = "处方单号：";
            // 
            // lblTrdTime
            // 
            this.lblTrdTime.AutoSize = true;
            this.lblTrdTime.Location = new System.Drawing.Point(131, 60);
            this.lblTrdTime.Name = "lblTrdTime";
            this.lblTrdTime.Size = new System.Drawing.Size(65, 12);
            this.lblTrdTime.TabIndex = 5;
            this.lblTrdTime.Text = "labelBase2";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(60, 60);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(65, 12);
            this.labelBase3.TabIndex = 4;
            this.labelBase3.Text = "交易日期：";
            // 
            // lblDealType
            // 
            this.lblDealType.AutoSize = true;
            this.lblDealType.Location = new System.Drawing.Point(324, 27);
            this.lblDealType.Name = "lblDealType";
            this.lblDealType.Size = new System.Drawing.Size(65, 12);
            this.lblDealType.TabIndex = 3;
            this.lblDealType.Text = "labelBase2";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(253, 27);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(65, 12);
            this.labelBase2.TabIndex = 2;
            this.labelBase2.Text = "交易方式：";
            // 
            // lblSaleNo
            // 
            this.lblSaleNo.AutoSize = true;
            this.lblSaleNo.Location = new System.Drawing.Point(131, 27);
            this.lblSaleNo.Name = "lblSaleNo";
            this.lblSaleNo.Size = new System.Drawing.Size(65, 12);
            this.lblSaleNo.TabIndex = 1;
            this.lblSaleNo.Text = "labelBase2";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(48, 27);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(77, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "销售主单号：";
            // 
            // dgvSaleList
            // 
            this.dgvSaleList.AllowUserToAddRows = false;
            this.dgvSaleList.AllowUserToDeleteRows = false;
            this.dgvSaleList.AllowUserToResizeRows = false;
            this.dgvSaleList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSaleList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSaleList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSaleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSaleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleList.EnableHeadersVisualStyles = false;
            this.dgvSaleList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvSaleList.Location = new System.Drawing.Point(0, 85);
            this.dgvSaleList.MultiSelect = false;
            this.dgvSaleList.Name = "dgvSaleList";
            this.dgvSaleList.ReadOnly = true;
            this.dgvSaleList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSaleList.RowHeadersVisible = false;
            this.dgvSaleList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvSaleList.RowTemplate.Height = 23;
            this.dgvSaleList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaleList.Size = new System.Drawing.Size(927, 217);
            this.dgvSaleList.Sort = new string[] {
        "",
        ""};
            this.dgvSaleList.TabIndex = 1;
            this.dgvSaleList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvSaleList_BindingDataSourceChanged);
            this.dgvSaleList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSaleList_CellFormatting);
            // 
            // frmSaleMainDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(928, 387);
            this.Name = "frmSaleMainDetail";
            this.Text = "主单详细信息";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSaleMainDetail_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvSaleList;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label lblSaleNo;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label lblDealType;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label lblTrdTime;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label lblRcpNo;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label lblPayType;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label lblDueAmt;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label lblFavorableAmt;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label lblPayment;
    }
}
