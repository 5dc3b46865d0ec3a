namespace Evsatra.Common.UserDataCrl.YBPayInfo
{
    partial class frmYBPay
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnYbRtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbState = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnView = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtSsNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSaleNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvPayInfo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.BusiNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SSNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YbAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayInfo)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnYbRtn);
            this.pnlTop.Controls.Add(this.label3);
            this.pnlTop.Controls.Add(this.cbState);
            this.pnlTop.Controls.Add(this.timeSpan1);
            this.pnlTop.Controls.Add(this.labelBase4);
            this.pnlTop.Controls.Add(this.btnView);
            this.pnlTop.Controls.Add(this.btnQuery);
            this.pnlTop.Controls.Add(this.txtSsNumber);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.txtSaleNo);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(928, 66);
            this.pnlTop.TabIndex = 0;
            // 
            // btnYbRtn
            // 
            this.btnYbRtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYbRtn.Location = new System.Drawing.Point(850, 37);
            this.btnYbRtn.Name = "btnYbRtn";
            this.btnYbRtn.Size = new System.Drawing.Size(55, 23);
            this.btnYbRtn.TabIndex = 49;
            this.btnYbRtn.Text = "撤 销";
            this.btnYbRtn.UseVisualStyleBackColor = true;
            this.btnYbRtn.Visible = false;
            this.btnYbRtn.Click += new System.EventHandler(this.btnYbRtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(474, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 48;
            this.label3.Text = "状 态:";
            // 
            // cbState
            // 
            this.cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbState.FormattingEnabled = true;
            this.cbState.Location = new System.Drawing.Point(519, 12);
            this.cbState.Name = "cbState";
            this.cbState.SelectedValueEX = null;
            this.cbState.SelectedValueEX_Int = null;
            this.cbState.SelectedValueEX_Str = "";
            this.cbState.Size = new System.Drawing.Size(224, 20);
            this.cbState.TabIndex = 47;
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(73, 36);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 25);
            this.timeSpan1.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 45;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(17, 44);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 46;
            this.labelBase4.Text = "操作时间:";
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Location = new System.Drawing.Point(849, 10);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(55, 23);
            this.btnView.TabIndex = 2;
            this.btnView.Text = "预 览";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(789, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(55, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtSsNumber
            // 
            this.txtSsNumber.Location = new System.Drawing.Point(298, 11);
            this.txtSsNumber.Name = "txtSsNumber";
            this.txtSsNumber.Size = new System.Drawing.Size(151, 21);
            this.txtSsNumber.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(238, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "医保卡号:";
            // 
            // txtSaleNo
            // 
            this.txtSaleNo.Location = new System.Drawing.Point(73, 11);
            this.txtSaleNo.Name = "txtSaleNo";
            this.txtSaleNo.Size = new System.Drawing.Size(151, 21);
            this.txtSaleNo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "销售单号:";
            // 
            // dgvPayInfo
            // 
            this.dgvPayInfo.AllowUserToAddRows = false;
            this.dgvPayInfo.AllowUserToDeleteRows = false;
            this.dgvPayInfo.AllowUserToResizeRows = false;
            this.dgvPayInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPayInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPayInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPayInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPayInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPayInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BusiNumber,
            this.SSNumber,
            this.SaleNo,
            this.SaleAmt,
            this.YbAmt,
            this.OpPerson,
            this.OpTime,
            this.State});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPayInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPayInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPayInfo.EnableHeadersVisualStyles = false;
            this.dgvPayInfo.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvPayInfo.Location = new System.Drawing.Point(0, 66);
            this.dgvPayInfo.MultiSelect = false;
            this.dgvPayInfo.Name = "dgvPayInfo";
            this.dgvPayInfo.ReadOnly = true;
            this.dgvPayInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPayInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPayInfo.RowHeadersVisible = false;
            this.dgvPayInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvPayInfo.RowTemplate.Height = 23;
            this.dgvPayInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayInfo.Size = new System.Drawing.Size(928, 313);
            this.dgvPayInfo.Sort = new string[] {
        "BusiNumber",
        ""};
            this.dgvPayInfo.TabIndex = 1;
            this.dgvPayInfo.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvPayInfo_BindingDataSourceChanged);
            this.dgvPayInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPayInfo_CellFormatting);
            // 
            // BusiNumber
            // 
            this.BusiNumber.DataPropertyName = "BusiNumber";
            this.BusiNumber.HeaderText = "中心业务号";
            this.BusiNumber.Name = "BusiNumber";
            this.BusiNumber.ReadOnly = true;
            this.BusiNumber.Width = 160;
            // 
            // SSNumber
            // 
            this.SSNumber.DataPropertyName = "SSNumber";
            this.SSNumber.HeaderText = "社保卡号";
            this.SSNumber.Name = "SSNumber";
            this.SSNumber.ReadOnly = true;
            this.SSNumber.Width = 160;
            // 
            // SaleNo
            // 
            this.SaleNo.DataPropertyName = "SaleNo";
            this.SaleNo.HeaderText = "销售单号";
            this.SaleNo.Name = "SaleNo";
            this.SaleNo.ReadOnly = true;
            this.SaleNo.Width = 120;
            // 
            // SaleAmt
            // 
            this.SaleAmt.DataPropertyName = "SaleAmt";
            this.SaleAmt.HeaderText = "销售金额";
            this.SaleAmt.Name = "SaleAmt";
            this.SaleAmt.ReadOnly = true;
            // 
            // YbAmt
            // 
            this.YbAmt.DataPropertyName = "YbAmt";
            this.YbAmt.HeaderText = "医保支付";
            this.YbAmt.Name = "YbAmt";
            this.YbAmt.ReadOnly = true;
            // 
            // OpPerson
            // 
            this.OpPerson.DataPropertyName = "OpPerson";
            this.OpPerson.HeaderText = "操作人";
            this.OpPerson.Name = "OpPerson";
            this.OpPerson.ReadOnly = true;
            this.OpPerson.Width = 120;
            // 
            // OpTime
            // 
            this.OpTime.DataPropertyName = "OpTime";
            this.OpTime.HeaderText = "操作时间";
            this.OpTime.Name = "OpTime";
            this.OpTime.ReadOnly = true;
            this.OpTime.Width = 120;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "状态";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Width = 160;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.page);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 379);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(928, 39);
            this.pnlBottom.TabIndex = 2;
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new System.Drawing.Point(490, 4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(438, 31);
            this.page.TabIndex = 0;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // frmYBPay
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 418);
            this.Controls.Add(this.dgvPayInfo);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmYBPay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "医保支付信息";
            this.Load += new System.EventHandler(this.frmYBPay_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayInfo)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvPayInfo;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TextBox txtSaleNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSsNumber;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusiNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn SSNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn YbAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn State;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbState;
        private System.Windows.Forms.Button btnYbRtn;
    }
}
