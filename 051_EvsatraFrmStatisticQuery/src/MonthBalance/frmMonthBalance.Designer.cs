namespace Evsatra.Frm.StatisticQuery.MonthBalance
{
    partial class frmMonthBalance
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
            this.userSelectControl1 = new Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.gbStyle2 = new System.Windows.Forms.GroupBox();
            this.rbByDate = new System.Windows.Forms.RadioButton();
            this.rbByCashier = new System.Windows.Forms.RadioButton();
            this.gbStyle = new System.Windows.Forms.GroupBox();
            this.rbSales = new System.Windows.Forms.RadioButton();
            this.rbByMedical = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.dgvMonthBalanceList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CashierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CashierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdRcpSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdOtcSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdOtherDrugSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdDrugSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdChDrugSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdHealthSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdEquipmentSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdCosmeticSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdFoodSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdOtherSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btAntiMonth = new System.Windows.Forms.Button();
            this.panelTop.SuspendLayout();
            this.gbStyle2.SuspendLayout();
            this.gbStyle.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthBalanceList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btAntiMonth);
            this.panelTop.Controls.Add(this.userSelectControl1);
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.gbStyle2);
            this.panelTop.Controls.Add(this.gbStyle);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1028, 102);
            this.panelTop.TabIndex = 0;
            // 
            // userSelectControl1
            // 
            this.userSelectControl1.Location = new System.Drawing.Point(303, 60);
            this.userSelectControl1.Model = null;
            this.userSelectControl1.Name = "userSelectControl1";
            this.userSelectControl1.Size = new System.Drawing.Size(241, 27);
            this.userSelectControl1.TabIndex = 2;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(667, 19);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 9;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(586, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gbStyle2
            // 
            this.gbStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.gbStyle2.Controls.Add(this.rbByDate);
            this.gbStyle2.Controls.Add(this.rbByCashier);
            this.gbStyle2.Location = new System.Drawing.Point(12, 48);
            this.gbStyle2.Name = "gbStyle2";
            this.gbStyle2.Size = new System.Drawing.Size(276, 42);
            this.gbStyle2.TabIndex = 4;
            this.gbStyle2.TabStop = false;
            // 
            // rbByDate
            // 
            this.rbByDate.AutoSize = true;
            this.rbByDate.Location = new System.Drawing.Point(131, 17);
            this.rbByDate.Name = "rbByDate";
            this.rbByDate.Size = new System.Drawing.Size(83, 16);
            this.rbByDate.TabIndex = 5;
            this.rbByDate.TabStop = true;
            this.rbByDate.Text = "按日期查询";
            this.rbByDate.UseVisualStyleBackColor = true;
            // 
            // rbByCashier
            // 
            this.rbByCashier.AutoSize = true;
            this.rbByCashier.Location = new System.Drawing.Point(18, 17);
            this.rbByCashier.Name = "rbByCashier";
            this.rbByCashier.Size = new System.Drawing.Size(95, 16);
            this.rbByCashier.TabIndex = 4;
            this.rbByCashier.TabStop = true;
            this.rbByCashier.Text = "按收银员查询";
            this.rbByCashier.UseVisualStyleBackColor = true;
            this.rbByCashier.CheckedChanged += new System.EventHandler(this.rbByCashier_CheckedChanged);
            // 
            // gbStyle
            // 
            this.gbStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.gbStyle.Controls.Add(this.rbSales);
            this.gbStyle.Controls.Add(this.rbByMedical);
            this.gbStyle.Controls.Add(this.rbAll);
            this.gbStyle.Location = new System.Drawing.Point(12, 3);
            this.gbStyle.Name = "gbStyle";
            this.gbStyle.Size = new System.Drawing.Size(276, 39);
            this.gbStyle.TabIndex = 3;
            this.gbStyle.TabStop = false;
            // 
            // rbSales
            // 
            this.rbSales.AutoSize = true;
            this.rbSales.Location = new System.Drawing.Point(108, 16);
            this.rbSales.Name = "rbSales";
            this.rbSales.Size = new System.Drawing.Size(59, 16);
            this.rbSales.TabIndex = 2;
            this.rbSales.TabStop = true;
            this.rbSales.Text = "仅零售";
            this.rbSales.UseVisualStyleBackColor = true;
            // 
            // rbByMedical
            // 
            this.rbByMedical.AutoSize = true;
            this.rbByMedical.Location = new System.Drawing.Point(188, 16);
            this.rbByMedical.Name = "rbByMedical";
            this.rbByMedical.Size = new System.Drawing.Size(59, 16);
            this.rbByMedical.TabIndex = 3;
            this.rbByMedical.TabStop = true;
            this.rbByMedical.Text = "仅处方";
            this.rbByMedical.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(18, 16);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(71, 16);
            this.rbAll.TabIndex = 1;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "所有收入";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 10, 17, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(303, 14);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(260, 31);
            this.timeSpan1.StartDate = new System.DateTime(2012, 10, 17, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 1;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(12, 6);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 54;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Visible = false;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Controls.Add(this.btnSetColumn);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 428);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1028, 34);
            this.panelBottom.TabIndex = 13;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(580, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 34);
            this.page_list.TabIndex = 0;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.dgvMonthBalanceList);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 102);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1028, 326);
            this.panelCenter.TabIndex = 14;
            // 
            // dgvMonthBalanceList
            // 
            this.dgvMonthBalanceList.AllowUserToAddRows = false;
            this.dgvMonthBalanceList.AllowUserToDeleteRows = false;
            this.dgvMonthBalanceList.AllowUserToOrderColumns = true;
            this.dgvMonthBalanceList.AllowUserToResizeRows = false;
            this.dgvMonthBalanceList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMonthBalanceList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMonthBalanceList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMonthBalanceList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMonthBalanceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonthBalanceList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.StdDay,
            this.CashierID,
            this.CashierName,
            this.StdRcpSum,
            this.StdOtcSum,
            this.StdOtherDrugSum,
            this.StdDrugSum,
            this.StdChDrugSum,
            this.StdHealthSum,
            this.StdEquipmentSum,
            this.StdCosmeticSum,
            this.StdFoodSum,
            this.StdOtherSum,
            this.StdSum});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMonthBalanceList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMonthBalanceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMonthBalanceList.EnableHeadersVisualStyles = false;
            this.dgvMonthBalanceList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvMonthBalanceList.Location = new System.Drawing.Point(0, 0);
            this.dgvMonthBalanceList.MultiSelect = false;
            this.dgvMonthBalanceList.Name = "dgvMonthBalanceList";
            this.dgvMonthBalanceList.ReadOnly = true;
            this.dgvMonthBalanceList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMonthBalanceList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMonthBalanceList.RowHeadersVisible = false;
            this.dgvMonthBalanceList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMonthBalanceList.RowTemplate.Height = 23;
            this.dgvMonthBalanceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMonthBalanceList.Size = new System.Drawing.Size(1028, 326);
            this.dgvMonthBalanceList.Sort = new string[] {
        "ID",
        ""};
            this.dgvMonthBalanceList.TabIndex = 0;
            this.dgvMonthBalanceList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvMonthBalanceList_BindingDataSourceChanged);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // StdDay
            // 
            this.StdDay.DataPropertyName = "StdDay";
            this.StdDay.HeaderText = "日期";
            this.StdDay.Name = "StdDay";
            this.StdDay.ReadOnly = true;
            // 
            // CashierID
            // 
            this.CashierID.DataPropertyName = "CashierID";
            this.CashierID.HeaderText = "收银员";
            this.CashierID.Name = "CashierID";
            this.CashierID.ReadOnly = true;
            // 
            // CashierName
            // 
            this.CashierName.DataPropertyName = "CashierName";
            this.CashierName.HeaderText = "收银员姓名";
            this.CashierName.Name = "CashierName";
            this.CashierName.ReadOnly = true;
            // 
            // StdRcpSum
            // 
            this.StdRcpSum.DataPropertyName = "StdRcpSum";
            this.StdRcpSum.HeaderText = "处方药合计";
            this.StdRcpSum.Name = "StdRcpSum";
            this.StdRcpSum.ReadOnly = true;
            // 
            // StdOtcSum
            // 
            this.StdOtcSum.DataPropertyName = "StdOtcSum";
            this.StdOtcSum.HeaderText = "非处方药合计";
            this.StdOtcSum.Name = "StdOtcSum";
            this.StdOtcSum.ReadOnly = true;
            // 
            // StdOtherDrugSum
            // 
            this.StdOtherDrugSum.DataPropertyName = "StdOtherDrugSum";
            this.StdOtherDrugSum.HeaderText = "未分类药品合计";
            this.StdOtherDrugSum.Name = "StdOtherDrugSum";
            this.StdOtherDrugSum.ReadOnly = true;
            // 
            // StdDrugSum
            // 
            this.StdDrugSum.DataPropertyName = "StdDrugSum";
            this.StdDrugSum.HeaderText = "药品合计";
            this.StdDrugSum.Name = "StdDrugSum";
            this.StdDrugSum.ReadOnly = true;
            // 
            // StdChDrugSum
            // 
            this.StdChDrugSum.DataPropertyName = "StdChDrugSum";
            this.StdChDrugSum.HeaderText = "中药合计";
            this.StdChDrugSum.Name = "StdChDrugSum";
            this.StdChDrugSum.ReadOnly = true;
            // 
            // StdHealthSum
            // 
            this.StdHealthSum.DataPropertyName = "StdHealthSum";
            this.StdHealthSum.HeaderText = "保健品合计";
            this.StdHealthSum.Name = "StdHealthSum";
            this.StdHealthSum.ReadOnly = true;
            // 
            // StdEquipmentSum
            // 
            this.StdEquipmentSum.DataPropertyName = "StdEquipmentSum";
            this.StdEquipmentSum.HeaderText = "器械合计";
            this.StdEquipmentSum.Name = "StdEquipmentSum";
            this.StdEquipmentSum.ReadOnly = true;
            // 
            // StdCosmeticSum
            // 
            this.StdCosmeticSum.DataPropertyName = "StdCosmeticSum";
            this.StdCosmeticSum.HeaderText = "化妆品合计";
            this.StdCosmeticSum.Name = "StdCosmeticSum";
            this.StdCosmeticSum.ReadOnly = true;
            // 
            // StdFoodSum
            // 
            this.StdFoodSum.DataPropertyName = "StdFoodSum";
            this.StdFoodSum.HeaderText = "食品合计";
            this.StdFoodSum.Name = "StdFoodSum";
            this.StdFoodSum.ReadOnly = true;
            // 
            // StdOtherSum
            // 
            this.StdOtherSum.DataPropertyName = "StdOtherSum";
            this.StdOtherSum.HeaderText = "其他合计";
            this.StdOtherSum.Name = "StdOtherSum";
            this.StdOtherSum.ReadOnly = true;
            // 
            // StdSum
            // 
            this.StdSum.DataPropertyName = "StdSum";
            this.StdSum.HeaderText = "合计";
            this.StdSum.Name = "StdSum";
            this.StdSum.ReadOnly = true;
            // 
            // btAntiMonth
            // 
            this.btAntiMonth.Location = new System.Drawing.Point(748, 18);
            this.btAntiMonth.Name = "btAntiMonth";
            this.btAntiMonth.Size = new System.Drawing.Size(75, 23);
            this.btAntiMonth.TabIndex = 10;
            this.btAntiMonth.Text = "反月结";
            this.btAntiMonth.UseVisualStyleBackColor = true;
            this.btAntiMonth.Click += new System.EventHandler(this.btAntiMonth_Click);
            // 
            // frmMonthBalance
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 462);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmMonthBalance";
            this.Text = "月结数据查询";
            this.Load += new System.EventHandler(this.frmMonthBalance_Load);
            this.panelTop.ResumeLayout(false);
            this.gbStyle2.ResumeLayout(false);
            this.gbStyle2.PerformLayout();
            this.gbStyle.ResumeLayout(false);
            this.gbStyle.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthBalanceList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelCenter;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvMonthBalanceList;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.GroupBox gbStyle;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnReport;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl userSelectControl1;
        private System.Windows.Forms.GroupBox gbStyle2;
        private System.Windows.Forms.RadioButton rbByCashier;
        private System.Windows.Forms.RadioButton rbByDate;
        private System.Windows.Forms.RadioButton rbSales;
        private System.Windows.Forms.RadioButton rbByMedical;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashierID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdRcpSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdOtcSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdOtherDrugSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdDrugSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdChDrugSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdHealthSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdEquipmentSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdCosmeticSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdFoodSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdOtherSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdSum;
        private System.Windows.Forms.Button btAntiMonth;

    }
}
