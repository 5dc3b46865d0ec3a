namespace Evsatra.Common.UserDataCrl.AppSale.ChangeShifts
{
    partial class frmChangeShifts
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbTotal = new System.Windows.Forms.Label();
            this.lbCardAmount = new System.Windows.Forms.Label();
            this.lbSaleAmount = new System.Windows.Forms.Label();
            this.lbRtnInAmount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRetailAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtCurrAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvCashPayAmt = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pTop = new System.Windows.Forms.Panel();
            this.txtEndTime = new System.Windows.Forms.Label();
            this.txtStartTime = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.Label();
            this.lbEndTime = new System.Windows.Forms.Label();
            this.lbStartTime = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.rbFormatSmall = new System.Windows.Forms.RadioButton();
            this.rbFormatA = new System.Windows.Forms.RadioButton();
            this.btnDetial = new System.Windows.Forms.Button();
            this.lbTip = new System.Windows.Forms.Label();
            this.txtDiffReasion = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashPayAmt)).BeginInit();
            this.pTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTotal
            // 
            this.lbTotal.AutoSize = true;
            this.lbTotal.Location = new System.Drawing.Point(215, 33);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(71, 12);
            this.lbTotal.TabIndex = 30;
            this.lbTotal.Text = "总金额:0.00";
            // 
            // lbCardAmount
            // 
            this.lbCardAmount.AutoSize = true;
            this.lbCardAmount.Location = new System.Drawing.Point(203, 12);
            this.lbCardAmount.Name = "lbCardAmount";
            this.lbCardAmount.Size = new System.Drawing.Size(83, 12);
            this.lbCardAmount.TabIndex = 28;
            this.lbCardAmount.Text = "刷卡金额:0.00";
            // 
            // lbSaleAmount
            // 
            this.lbSaleAmount.AutoSize = true;
            this.lbSaleAmount.Location = new System.Drawing.Point(11, 12);
            this.lbSaleAmount.Name = "lbSaleAmount";
            this.lbSaleAmount.Size = new System.Drawing.Size(83, 12);
            this.lbSaleAmount.TabIndex = 26;
            this.lbSaleAmount.Text = "现金金额:0.00";
            // 
            // lbRtnInAmount
            // 
            this.lbRtnInAmount.AutoSize = true;
            this.lbRtnInAmount.Location = new System.Drawing.Point(11, 33);
            this.lbRtnInAmount.Name = "lbRtnInAmount";
            this.lbRtnInAmount.Size = new System.Drawing.Size(83, 12);
            this.lbRtnInAmount.TabIndex = 25;
            this.lbRtnInAmount.Text = "退货金额:0.00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "当班金额:";
            // 
            // txtRetailAmt
            // 
            this.txtRetailAmt.DecimalPlaces = 2;
            this.txtRetailAmt.Location = new System.Drawing.Point(259, 52);
            this.txtRetailAmt.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.txtRetailAmt.Name = "txtRetailAmt";
            this.txtRetailAmt.Size = new System.Drawing.Size(116, 21);
            this.txtRetailAmt.TabIndex = 31;
            // 
            // txtCurrAmt
            // 
            this.txtCurrAmt.DecimalPlaces = 2;
            this.txtCurrAmt.Location = new System.Drawing.Point(67, 52);
            this.txtCurrAmt.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.txtCurrAmt.Name = "txtCurrAmt";
            this.txtCurrAmt.Size = new System.Drawing.Size(116, 21);
            this.txtCurrAmt.TabIndex = 32;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(203, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 23;
            this.label2.Text = "零钞金额:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(315, 201);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 29;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(72, 201);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 27;
            this.btnConfirm.Text = "确认交班";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(234, 201);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 24;
            this.btnPrint.Text = "预 览";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dgvCashPayAmt
            // 
            this.dgvCashPayAmt.AllowUserToAddRows = false;
            this.dgvCashPayAmt.AllowUserToDeleteRows = false;
            this.dgvCashPayAmt.AllowUserToResizeRows = false;
            this.dgvCashPayAmt.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCashPayAmt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCashPayAmt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCashPayAmt.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvCashPayAmt.ColumnHeadersHeight = 40;
            this.dgvCashPayAmt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCashPayAmt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Type,
            this.Count,
            this.Total});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.Wheat;
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCashPayAmt.DefaultCellStyle = defaultCellStyle;
            this.dgvCashPayAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCashPayAmt.EnableHeadersVisualStyles = false;
            this.dgvCashPayAmt.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvCashPayAmt.Location = new System.Drawing.Point(0, 63);
            this.dgvCashPayAmt.MultiSelect = false;
            this.dgvCashPayAmt.Name = "dgvCashPayAmt";
            this.dgvCashPayAmt.ReadOnly = true;
            this.dgvCashPayAmt.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.SystemColors.Window;
            rowHeaderCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCashPayAmt.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dgvCashPayAmt.RowHeadersVisible = false;
            this.dgvCashPayAmt.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvCashPayAmt.RowTemplate.Height = 23;
            this.dgvCashPayAmt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCashPayAmt.Size = new System.Drawing.Size(395, 215);
            this.dgvCashPayAmt.Sort = new string[] {
        "SalerId",
        ""};
            this.dgvCashPayAmt.TabIndex = 21;
            this.dgvCashPayAmt.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvCashPayAmt_BindingDataSourceChanged);
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "类型";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 120;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "Count";
            this.Count.HeaderText = "记录数";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            this.Count.Width = 120;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            this.Total.HeaderText = "金额";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 150;
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.txtEndTime);
            this.pTop.Controls.Add(this.txtStartTime);
            this.pTop.Controls.Add(this.txtName);
            this.pTop.Controls.Add(this.lbEndTime);
            this.pTop.Controls.Add(this.lbStartTime);
            this.pTop.Controls.Add(this.lbName);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(395, 63);
            this.pTop.TabIndex = 20;
            // 
            // txtEndTime
            // 
            this.txtEndTime.AutoSize = true;
            this.txtEndTime.Location = new System.Drawing.Point(252, 41);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(119, 12);
            this.txtEndTime.TabIndex = 8;
            this.txtEndTime.Text = "0001-01-01 00:00:00";
            // 
            // txtStartTime
            // 
            this.txtStartTime.AutoSize = true;
            this.txtStartTime.Location = new System.Drawing.Point(64, 41);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(119, 12);
            this.txtStartTime.TabIndex = 7;
            this.txtStartTime.Text = "0001-01-01 00:00:00";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.BackColor = System.Drawing.Color.Transparent;
            this.txtName.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.ForeColor = System.Drawing.Color.Red;
            this.txtName.Location = new System.Drawing.Point(61, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(64, 20);
            this.txtName.TabIndex = 6;
            this.txtName.Text = "admin";
            // 
            // lbEndTime
            // 
            this.lbEndTime.AutoSize = true;
            this.lbEndTime.Location = new System.Drawing.Point(195, 41);
            this.lbEndTime.Name = "lbEndTime";
            this.lbEndTime.Size = new System.Drawing.Size(59, 12);
            this.lbEndTime.TabIndex = 4;
            this.lbEndTime.Text = "结束时间:";
            // 
            // lbStartTime
            // 
            this.lbStartTime.AutoSize = true;
            this.lbStartTime.Location = new System.Drawing.Point(6, 41);
            this.lbStartTime.Name = "lbStartTime";
            this.lbStartTime.Size = new System.Drawing.Size(59, 12);
            this.lbStartTime.TabIndex = 2;
            this.lbStartTime.Text = "起始时间:";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(18, 14);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(47, 12);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "交班人:";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.rbFormatSmall);
            this.pnlBottom.Controls.Add(this.rbFormatA);
            this.pnlBottom.Controls.Add(this.btnDetial);
            this.pnlBottom.Controls.Add(this.txtCurrAmt);
            this.pnlBottom.Controls.Add(this.btnConfirm);
            this.pnlBottom.Controls.Add(this.txtRetailAmt);
            this.pnlBottom.Controls.Add(this.lbTip);
            this.pnlBottom.Controls.Add(this.lbSaleAmount);
            this.pnlBottom.Controls.Add(this.lbTotal);
            this.pnlBottom.Controls.Add(this.btnPrint);
            this.pnlBottom.Controls.Add(this.lbCardAmount);
            this.pnlBottom.Controls.Add(this.txtDiffReasion);
            this.pnlBottom.Controls.Add(this.label3);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.lbRtnInAmount);
            this.pnlBottom.Controls.Add(this.label2);
            this.pnlBottom.Controls.Add(this.label1);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 278);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(395, 231);
            this.pnlBottom.TabIndex = 33;
            // 
            // rbFormatSmall
            // 
            this.rbFormatSmall.AutoSize = true;
            this.rbFormatSmall.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbFormatSmall.ForeColor = System.Drawing.Color.Black;
            this.rbFormatSmall.Location = new System.Drawing.Point(288, 176);
            this.rbFormatSmall.Name = "rbFormatSmall";
            this.rbFormatSmall.Size = new System.Drawing.Size(95, 16);
            this.rbFormatSmall.TabIndex = 37;
            this.rbFormatSmall.Text = "打印小票格式";
            this.rbFormatSmall.UseVisualStyleBackColor = true;
            // 
            // rbFormatA
            // 
            this.rbFormatA.AutoSize = true;
            this.rbFormatA.Checked = true;
            this.rbFormatA.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbFormatA.ForeColor = System.Drawing.Color.Black;
            this.rbFormatA.Location = new System.Drawing.Point(179, 176);
            this.rbFormatA.Name = "rbFormatA";
            this.rbFormatA.Size = new System.Drawing.Size(83, 16);
            this.rbFormatA.TabIndex = 36;
            this.rbFormatA.TabStop = true;
            this.rbFormatA.Text = "打印A4格式";
            this.rbFormatA.UseVisualStyleBackColor = true;
            this.rbFormatA.CheckedChanged += new System.EventHandler(this.rbFormatA_CheckedChanged);
            // 
            // btnDetial
            // 
            this.btnDetial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetial.Location = new System.Drawing.Point(153, 201);
            this.btnDetial.Name = "btnDetial";
            this.btnDetial.Size = new System.Drawing.Size(75, 23);
            this.btnDetial.TabIndex = 33;
            this.btnDetial.Text = "交易明细";
            this.btnDetial.UseVisualStyleBackColor = true;
            this.btnDetial.Click += new System.EventHandler(this.btnDetial_Click);
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTip.ForeColor = System.Drawing.Color.Red;
            this.lbTip.Location = new System.Drawing.Point(28, 143);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(352, 14);
            this.lbTip.TabIndex = 26;
            this.lbTip.Text = "请核对以上数据，确认无误后可以交班，交班后系统";
            // 
            // txtDiffReasion
            // 
            this.txtDiffReasion.Location = new System.Drawing.Point(67, 80);
            this.txtDiffReasion.Multiline = true;
            this.txtDiffReasion.Name = "txtDiffReasion";
            this.txtDiffReasion.Size = new System.Drawing.Size(308, 54);
            this.txtDiffReasion.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "差异原因:";
            // 
            // frmChangeShifts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(395, 509);
            this.Controls.Add(this.dgvCashPayAmt);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeShifts";
            this.ShowInTaskbar = false;
            this.Text = "交班";
            this.Load += new System.EventHandler(this.frmChangeShifts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashPayAmt)).EndInit();
            this.pTop.ResumeLayout(false);
            this.pTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbTotal;
        private System.Windows.Forms.Label lbCardAmount;
        private System.Windows.Forms.Label lbSaleAmount;
        private System.Windows.Forms.Label lbRtnInAmount;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtRetailAmt;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtCurrAmt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnPrint;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvCashPayAmt;
        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Label lbEndTime;
        private System.Windows.Forms.Label lbStartTime;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.TextBox txtDiffReasion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.Label txtEndTime;
        private System.Windows.Forms.Label txtStartTime;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.Button btnDetial;
        private System.Windows.Forms.RadioButton rbFormatA;
        private System.Windows.Forms.RadioButton rbFormatSmall;
    }
}
