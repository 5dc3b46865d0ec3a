namespace Evsatra.Common.UserDataCrl.SaleMain
{
    partial class frmQuerySaleMain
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
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtBusiNumber = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtSSNumber = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtSaleNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dgvSaleMainList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.btnSure = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSetCol = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.page_list.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleMainList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvSaleMainList);
            this.panelData.Controls.Add(this.panelTop);
            this.panelData.Size = new System.Drawing.Size(924, 406);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSetCol);
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Controls.Add(this.page_list);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 453);
            this.panelBottom_Base.Size = new System.Drawing.Size(926, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page_list, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetCol, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(926, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(897, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(916, 0);
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Controls.Add(this.cbPageSize);
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Default;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.Location = new System.Drawing.Point(468, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 40);
            this.page_list.TabIndex = 8;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtBusiNumber);
            this.panelTop.Controls.Add(this.txtSSNumber);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.txtSaleNo);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(924, 65);
            this.panelTop.TabIndex = 1;
            // 
            // txtBusiNumber
            // 
            this.txtBusiNumber.Location = new System.Drawing.Point(551, 8);
            this.txtBusiNumber.Name = "txtBusiNumber";
            this.txtBusiNumber.Size = new System.Drawing.Size(227, 21);
            this.txtBusiNumber.TabIndex = 1;
            // 
            // txtSSNumber
            // 
            this.txtSSNumber.Location = new System.Drawing.Point(304, 8);
            this.txtSSNumber.Name = "txtSSNumber";
            this.txtSSNumber.Size = new System.Drawing.Size(141, 21);
            this.txtSSNumber.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(474, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 62;
            this.label3.Text = "中心业务号：";
            // 
            // txtSaleNo
            // 
            this.txtSaleNo.Location = new System.Drawing.Point(75, 8);
            this.txtSaleNo.Name = "txtSaleNo";
            this.txtSaleNo.Size = new System.Drawing.Size(141, 21);
            this.txtSaleNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 62;
            this.label2.Text = "医保卡号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 62;
            this.label1.Text = "销售时间：";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(10, 13);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 62;
            this.labelBase1.Text = "销售单号：";
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd HH:mm";
            this.timeSpan1.EndDate = new System.DateTime(2012, 10, 17, 9, 11, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(73, 32);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(355, 27);
            this.timeSpan1.StartDate = new System.DateTime(2012, 10, 17, 9, 11, 0, 0);
            this.timeSpan1.TabIndex = 2;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(788, 32);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查  询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dgvSaleMainList
            // 
            this.dgvSaleMainList.AllowUserToAddRows = false;
            this.dgvSaleMainList.AllowUserToDeleteRows = false;
            this.dgvSaleMainList.AllowUserToOrderColumns = true;
            this.dgvSaleMainList.AllowUserToResizeRows = false;
            this.dgvSaleMainList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSaleMainList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSaleMainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleMainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSaleMainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleMainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSaleMainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleMainList.EnableHeadersVisualStyles = false;
            this.dgvSaleMainList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvSaleMainList.Location = new System.Drawing.Point(0, 65);
            this.dgvSaleMainList.MultiSelect = false;
            this.dgvSaleMainList.Name = "dgvSaleMainList";
            this.dgvSaleMainList.ReadOnly = true;
            this.dgvSaleMainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleMainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSaleMainList.RowHeadersVisible = false;
            this.dgvSaleMainList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvSaleMainList.RowTemplate.Height = 23;
            this.dgvSaleMainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaleMainList.Size = new System.Drawing.Size(924, 341);
            this.dgvSaleMainList.Sort = new string[] {
        "ID",
        ""};
            this.dgvSaleMainList.TabIndex = 2;
            this.dgvSaleMainList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSaleMainList_CellDoubleClick);
            this.dgvSaleMainList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvSaleMainList_BindingDataSourceChanged);
            this.dgvSaleMainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSaleMainList_CellFormatting);
            this.dgvSaleMainList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSaleMainList_KeyDown);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSure.Location = new System.Drawing.Point(23, 9);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 9;
            this.btnSure.Text = "确  定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(105, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSetCol
            // 
            this.btnSetCol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetCol.Location = new System.Drawing.Point(186, 9);
            this.btnSetCol.Name = "btnSetCol";
            this.btnSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnSetCol.TabIndex = 9;
            this.btnSetCol.Text = "设置列";
            this.btnSetCol.UseVisualStyleBackColor = true;
            this.btnSetCol.Click += new System.EventHandler(this.btnSetCol_Click);
            // 
            // frmQuerySaleMain
            // 
            this.AcceptButton = this.btnSure;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(926, 493);
            this.Name = "frmQuerySaleMain";
            this.Text = "销售主单";
            this.Load += new System.EventHandler(this.frmSaleMain_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.page_list.ResumeLayout(false);
            this.page_list.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleMainList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.Panel panelTop;
        private Base.UserCrl.BaseCrl.TextBoxEx txtSaleNo;
        private System.Windows.Forms.Label labelBase1;
        private Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Button btnQuery;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvSaleMainList;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnCancel;
        private Base.UserCrl.BaseCrl.TextBoxEx txtBusiNumber;
        private Base.UserCrl.BaseCrl.TextBoxEx txtSSNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSetCol;
    }
}
