namespace Evsatra.Common.UserDataCrl.Paymentrecords
{
    partial class frmPaymentrecords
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.cbPayMan = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnQuery = new System.Windows.Forms.Button();
            this.timeSpan = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.txtSourceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtPayNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbPayDate = new System.Windows.Forms.Label();
            this.lbPayPer = new System.Windows.Forms.Label();
            this.lbPayNo = new System.Windows.Forms.Label();
            this.lbSourceNo = new System.Windows.Forms.Label();
            this.dgvPayMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.PayNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SourceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaymentAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageList = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvPayMain);
            this.panelData.Controls.Add(this.panelTop);
            this.panelData.Size = new System.Drawing.Size(890, 407);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(0, 14);
            this.lbTitle.Text = "";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.pageList);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 454);
            this.panelBottom_Base.Size = new System.Drawing.Size(892, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.pageList, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(892, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(863, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(882, 0);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cbPayMan);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.timeSpan);
            this.panelTop.Controls.Add(this.txtSourceNo);
            this.panelTop.Controls.Add(this.txtPayNo);
            this.panelTop.Controls.Add(this.lbPayDate);
            this.panelTop.Controls.Add(this.lbPayPer);
            this.panelTop.Controls.Add(this.lbPayNo);
            this.panelTop.Controls.Add(this.lbSourceNo);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(890, 76);
            this.panelTop.TabIndex = 0;
            // 
            // cbPayMan
            // 
            this.cbPayMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPayMan.FormattingEnabled = true;
            this.cbPayMan.Location = new System.Drawing.Point(472, 11);
            this.cbPayMan.Name = "cbPayMan";
            this.cbPayMan.SelectedValueEX = null;
            this.cbPayMan.SelectedValueEX_Int = null;
            this.cbPayMan.SelectedValueEX_Str = "";
            this.cbPayMan.Size = new System.Drawing.Size(135, 20);
            this.cbPayMan.TabIndex = 4;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(532, 40);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // timeSpan
            // 
            this.timeSpan.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan.customFormat = "yyyy-MM-dd";
            this.timeSpan.EndDate = new System.DateTime(2013, 12, 27, 23, 59, 59, 0);
            this.timeSpan.Location = new System.Drawing.Point(70, 38);
            this.timeSpan.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan.Name = "timeSpan";
            this.timeSpan.Size = new System.Drawing.Size(263, 27);
            this.timeSpan.StartDate = new System.DateTime(2013, 12, 27, 0, 0, 0, 0);
            this.timeSpan.TabIndex = 2;
            // 
            // txtSourceNo
            // 
            this.txtSourceNo.Location = new System.Drawing.Point(277, 11);
            this.txtSourceNo.Name = "txtSourceNo";
            this.txtSourceNo.Size = new System.Drawing.Size(135, 21);
            this.txtSourceNo.TabIndex = 1;
            // 
            // txtPayNo
            // 
            this.txtPayNo.Location = new System.Drawing.Point(70, 11);
            this.txtPayNo.Name = "txtPayNo";
            this.txtPayNo.Size = new System.Drawing.Size(135, 21);
            this.txtPayNo.TabIndex = 1;
            // 
            // lbPayDate
            // 
            this.lbPayDate.AutoSize = true;
            this.lbPayDate.Location = new System.Drawing.Point(11, 45);
            this.lbPayDate.Name = "lbPayDate";
            this.lbPayDate.Size = new System.Drawing.Size(59, 12);
            this.lbPayDate.TabIndex = 0;
            this.lbPayDate.Text = "付款时间:";
            // 
            // lbPayPer
            // 
            this.lbPayPer.AutoSize = true;
            this.lbPayPer.Location = new System.Drawing.Point(425, 15);
            this.lbPayPer.Name = "lbPayPer";
            this.lbPayPer.Size = new System.Drawing.Size(47, 12);
            this.lbPayPer.TabIndex = 0;
            this.lbPayPer.Text = "付款人;";
            // 
            // lbPayNo
            // 
            this.lbPayNo.AutoSize = true;
            this.lbPayNo.Location = new System.Drawing.Point(11, 15);
            this.lbPayNo.Name = "lbPayNo";
            this.lbPayNo.Size = new System.Drawing.Size(59, 12);
            this.lbPayNo.TabIndex = 0;
            this.lbPayNo.Text = "付款单号:";
            // 
            // lbSourceNo
            // 
            this.lbSourceNo.AutoSize = true;
            this.lbSourceNo.Location = new System.Drawing.Point(218, 15);
            this.lbSourceNo.Name = "lbSourceNo";
            this.lbSourceNo.Size = new System.Drawing.Size(59, 12);
            this.lbSourceNo.TabIndex = 0;
            this.lbSourceNo.Text = "来源单号:";
            // 
            // dgvPayMain
            // 
            this.dgvPayMain.AllowUserToAddRows = false;
            this.dgvPayMain.AllowUserToDeleteRows = false;
            this.dgvPayMain.AllowUserToResizeRows = false;
            this.dgvPayMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPayMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPayMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPayMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPayMain.ColumnHeadersHeight = 40;
            this.dgvPayMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPayMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PayNo,
            this.SourceNo,
            this.PaymentAmount,
            this.PayTime,
            this.PayMan});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPayMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPayMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPayMain.EnableHeadersVisualStyles = false;
            this.dgvPayMain.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvPayMain.Location = new System.Drawing.Point(0, 76);
            this.dgvPayMain.MultiSelect = false;
            this.dgvPayMain.Name = "dgvPayMain";
            this.dgvPayMain.ReadOnly = true;
            this.dgvPayMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPayMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPayMain.RowHeadersVisible = false;
            this.dgvPayMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvPayMain.RowTemplate.Height = 23;
            this.dgvPayMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayMain.Size = new System.Drawing.Size(890, 331);
            this.dgvPayMain.Sort = new string[] {
        "PayNo",
        ""};
            this.dgvPayMain.TabIndex = 1;
            this.dgvPayMain.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvPayMain_BindingDataSourceChanged);
            this.dgvPayMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPayMain_CellFormatting);
            // 
            // PayNo
            // 
            this.PayNo.DataPropertyName = "PayNo";
            this.PayNo.HeaderText = "付款单号";
            this.PayNo.Name = "PayNo";
            this.PayNo.ReadOnly = true;
            this.PayNo.Width = 120;
            // 
            // SourceNo
            // 
            this.SourceNo.DataPropertyName = "SourceNo";
            this.SourceNo.HeaderText = "来源单号";
            this.SourceNo.Name = "SourceNo";
            this.SourceNo.ReadOnly = true;
            this.SourceNo.Width = 120;
            // 
            // PaymentAmount
            // 
            this.PaymentAmount.DataPropertyName = "PaymentAmount";
            this.PaymentAmount.HeaderText = "付款金额";
            this.PaymentAmount.Name = "PaymentAmount";
            this.PaymentAmount.ReadOnly = true;
            this.PaymentAmount.Width = 150;
            // 
            // PayTime
            // 
            this.PayTime.DataPropertyName = "PayTime";
            this.PayTime.HeaderText = "付款时间";
            this.PayTime.Name = "PayTime";
            this.PayTime.ReadOnly = true;
            this.PayTime.Width = 200;
            // 
            // PayMan
            // 
            this.PayMan.DataPropertyName = "PayMan";
            this.PayMan.HeaderText = "付款人";
            this.PayMan.Name = "PayMan";
            this.PayMan.ReadOnly = true;
            this.PayMan.Width = 80;
            // 
            // pageList
            // 
            this.pageList.BackColor = System.Drawing.Color.Transparent;
            this.pageList.BtnTextNext = "下页";
            this.pageList.BtnTextPrevious = "上页";
            this.pageList.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.TextBoxAndLabel;
            this.pageList.Location = new System.Drawing.Point(458, 5);
            this.pageList.Name = "pageList";
            this.pageList.PageCount = 0;
            this.pageList.PageSize = 15;
            this.pageList.RecordCount = 0;
            this.pageList.Size = new System.Drawing.Size(423, 31);
            this.pageList.TabIndex = 2;
            this.pageList.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.pageList.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageList_PageIndexChanged);
            // 
            // frmPaymentrecords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 494);
            this.Name = "frmPaymentrecords";
            this.Text = "付款记录";
            this.Load += new System.EventHandler(this.frmPaymentrecords_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbPayDate;
        private System.Windows.Forms.Label lbPayPer;
        private System.Windows.Forms.Label lbSourceNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPayNo;
        private System.Windows.Forms.Label lbPayNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSourceNo;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvPayMain;
        private System.Windows.Forms.Button btnQuery;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pageList;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SourceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PaymentAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayMan;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPayMan;
        private bool firstEnter;
    }
}
