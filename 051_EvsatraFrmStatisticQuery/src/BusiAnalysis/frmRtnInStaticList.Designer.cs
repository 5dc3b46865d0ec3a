namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    partial class frmRtnInStaticList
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
            this.panelTop_list = new System.Windows.Forms.Panel();
            this.cbClient = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnReport = new System.Windows.Forms.Button();
            this.textBoxBase1 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnSearch_list = new System.Windows.Forms.Button();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.dgvRtnList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.lbRtnInMoney = new System.Windows.Forms.Label();
            this.lbExplain = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvRtnList);
            this.panelData.Controls.Add(this.panelTop_list);
            this.panelData.Size = new System.Drawing.Size(845, 392);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(127, 14);
            this.lbTitle.Text = "退货详细信息查询";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.lbRtnInMoney);
            this.panelBottom_Base.Controls.Add(this.lbExplain);
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 439);
            this.panelBottom_Base.Size = new System.Drawing.Size(847, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lbExplain, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lbRtnInMoney, 0);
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
            // panelTop_list
            // 
            this.panelTop_list.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_list.Controls.Add(this.cbClient);
            this.panelTop_list.Controls.Add(this.btnReport);
            this.panelTop_list.Controls.Add(this.textBoxBase1);
            this.panelTop_list.Controls.Add(this.labelBase6);
            this.panelTop_list.Controls.Add(this.txtBatchNo);
            this.panelTop_list.Controls.Add(this.labelBase4);
            this.panelTop_list.Controls.Add(this.txtFactory);
            this.panelTop_list.Controls.Add(this.labelBase3);
            this.panelTop_list.Controls.Add(this.labelBase2);
            this.panelTop_list.Controls.Add(this.btnSearch_list);
            this.panelTop_list.Controls.Add(this.txtGoodName);
            this.panelTop_list.Controls.Add(this.labelBase1);
            this.panelTop_list.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_list.Location = new System.Drawing.Point(0, 0);
            this.panelTop_list.Name = "panelTop_list";
            this.panelTop_list.Size = new System.Drawing.Size(845, 56);
            this.panelTop_list.TabIndex = 36;
            // 
            // cbClient
            // 
            this.cbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClient.FormattingEnabled = true;
            this.cbClient.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbClient.Location = new System.Drawing.Point(640, 5);
            this.cbClient.Name = "cbClient";
            this.cbClient.SelectedValueEX = null;
            this.cbClient.SelectedValueEX_Int = null;
            this.cbClient.SelectedValueEX_Str = "";
            this.cbClient.Size = new System.Drawing.Size(135, 20);
            this.cbClient.TabIndex = 76;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(700, 29);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 75;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // textBoxBase1
            // 
            this.textBoxBase1.Location = new System.Drawing.Point(64, 5);
            this.textBoxBase1.Name = "textBoxBase1";
            this.textBoxBase1.Size = new System.Drawing.Size(115, 21);
            this.textBoxBase1.TabIndex = 48;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(5, 9);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 49;
            this.labelBase6.Text = "退货单号:";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(64, 29);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(115, 21);
            this.txtBatchNo.TabIndex = 48;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(23, 32);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(41, 12);
            this.labelBase4.TabIndex = 49;
            this.labelBase4.Text = "批 号:";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(456, 5);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(134, 21);
            this.txtFactory.TabIndex = 46;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(397, 9);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 47;
            this.labelBase3.Text = "生产厂家:";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(603, 9);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(35, 12);
            this.labelBase2.TabIndex = 45;
            this.labelBase2.Text = "客户:";
            // 
            // btnSearch_list
            // 
            this.btnSearch_list.Location = new System.Drawing.Point(620, 29);
            this.btnSearch_list.Name = "btnSearch_list";
            this.btnSearch_list.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_list.TabIndex = 1;
            this.btnSearch_list.Text = "查 询";
            this.btnSearch_list.UseVisualStyleBackColor = true;
            this.btnSearch_list.Click += new System.EventHandler(this.btnSearch_list_Click);
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(248, 5);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(134, 21);
            this.txtGoodName.TabIndex = 0;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(189, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "商品名称:";
            // 
            // dgvRtnList
            // 
            this.dgvRtnList.AllowUserToOrderColumns = true;
            this.dgvRtnList.AllowUserToResizeRows = false;
            this.dgvRtnList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRtnList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRtnList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRtnList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRtnList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRtnList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRtnList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRtnList.EnableHeadersVisualStyles = false;
            this.dgvRtnList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvRtnList.Location = new System.Drawing.Point(0, 56);
            this.dgvRtnList.MultiSelect = false;
            this.dgvRtnList.Name = "dgvRtnList";
            this.dgvRtnList.ReadOnly = true;
            this.dgvRtnList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRtnList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRtnList.RowHeadersVisible = false;
            this.dgvRtnList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRtnList.RowTemplate.Height = 23;
            this.dgvRtnList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRtnList.Size = new System.Drawing.Size(845, 336);
            this.dgvRtnList.Sort = new string[] {
        "GoodCode",
        null};
            this.dgvRtnList.TabIndex = 41;
            this.dgvRtnList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRtnList_CellDoubleClick);
            this.dgvRtnList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRtnList_CellFormatting);
            this.dgvRtnList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvRtnList_BindingDataSourceChanged);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(10, 9);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 54;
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
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.ImageAndText;
            this.page.Location = new System.Drawing.Point(412, 6);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(422, 31);
            this.page.TabIndex = 55;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.Default;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // lbRtnInMoney
            // 
            this.lbRtnInMoney.AutoSize = true;
            this.lbRtnInMoney.Location = new System.Drawing.Point(195, 14);
            this.lbRtnInMoney.Name = "lbRtnInMoney";
            this.lbRtnInMoney.Size = new System.Drawing.Size(29, 12);
            this.lbRtnInMoney.TabIndex = 64;
            this.lbRtnInMoney.Text = "0.00";
            // 
            // lbExplain
            // 
            this.lbExplain.AutoSize = true;
            this.lbExplain.Location = new System.Drawing.Point(100, 14);
            this.lbExplain.Name = "lbExplain";
            this.lbExplain.Size = new System.Drawing.Size(77, 12);
            this.lbExplain.TabIndex = 63;
            this.lbExplain.Text = "退 货 金 额:";
            // 
            // frmRtnInStaticList
            // 
            this.AcceptButton = this.btnSearch_list;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 479);
            this.Name = "frmRtnInStaticList";
            this.ShowIcon = false;
            this.Text = "退货详细信息";
            this.Load += new System.EventHandler(this.frmRtnInStaticList_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop_list.ResumeLayout(false);
            this.panelTop_list.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop_list;
        private Base.UserCrl.BaseCrl.ComboBoxEx cbClient;
        private System.Windows.Forms.Button btnReport;
        private Base.UserCrl.BaseCrl.TextBoxEx textBoxBase1;
        private System.Windows.Forms.Label labelBase6;
        private Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label labelBase4;
        private Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnSearch_list;
        private Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvRtnList;
        private Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Label lbRtnInMoney;
        private System.Windows.Forms.Label lbExplain;
    }
}
