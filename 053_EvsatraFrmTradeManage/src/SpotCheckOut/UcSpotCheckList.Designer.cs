namespace Evsatra.Frm.TradeManage.SpotCheckOut
{
    partial class UcSpotCheckList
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

        #region 组件设计器生成的代码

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
            this.panelBottom_list = new System.Windows.Forms.Panel();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelTop_list = new System.Windows.Forms.Panel();
            this.btnSelectGoodCode = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.btnSearchEx = new System.Windows.Forms.Button();
            this.btnSearch_list = new System.Windows.Forms.Button();
            this.txtLONo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.dgvLOList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.panelBottom_list.SuspendLayout();
            this.panelTop_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLOList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom_list
            // 
            this.panelBottom_list.Controls.Add(this.page);
            this.panelBottom_list.Controls.Add(this.btnSetColumn);
            this.panelBottom_list.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_list.Location = new System.Drawing.Point(0, 447);
            this.panelBottom_list.Name = "panelBottom_list";
            this.panelBottom_list.Size = new System.Drawing.Size(940, 32);
            this.panelBottom_list.TabIndex = 2;
            // 
            // page
            // 
            this.page.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.FirstPreviousTextNextLast;
            this.page.Location = new System.Drawing.Point(530, 0);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(411, 31);
            this.page.TabIndex = 0;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(9, 5);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 52;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelTop_list
            // 
            this.panelTop_list.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_list.Controls.Add(this.btnSelectGoodCode);
            this.panelTop_list.Controls.Add(this.txtGoodCode);
            this.panelTop_list.Controls.Add(this.label1);
            this.panelTop_list.Controls.Add(this.btnReport);
            this.panelTop_list.Controls.Add(this.timeSpan1);
            this.panelTop_list.Controls.Add(this.labelBase5);
            this.panelTop_list.Controls.Add(this.txtBatchNo);
            this.panelTop_list.Controls.Add(this.labelBase4);
            this.panelTop_list.Controls.Add(this.txtFactory);
            this.panelTop_list.Controls.Add(this.labelBase3);
            this.panelTop_list.Controls.Add(this.btnSearchEx);
            this.panelTop_list.Controls.Add(this.btnSearch_list);
            this.panelTop_list.Controls.Add(this.txtLONo);
            this.panelTop_list.Controls.Add(this.labelBase2);
            this.panelTop_list.Controls.Add(this.txtGoodName);
            this.panelTop_list.Controls.Add(this.labelBase1);
            this.panelTop_list.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_list.Location = new System.Drawing.Point(0, 0);
            this.panelTop_list.Name = "panelTop_list";
            this.panelTop_list.Size = new System.Drawing.Size(940, 60);
            this.panelTop_list.TabIndex = 0;
            // 
            // btnSelectGoodCode
            // 
            this.btnSelectGoodCode.Location = new System.Drawing.Point(629, 2);
            this.btnSelectGoodCode.Name = "btnSelectGoodCode";
            this.btnSelectGoodCode.Size = new System.Drawing.Size(27, 23);
            this.btnSelectGoodCode.TabIndex = 88;
            this.btnSelectGoodCode.Text = "...";
            this.btnSelectGoodCode.UseVisualStyleBackColor = true;
            this.btnSelectGoodCode.Click += new System.EventHandler(this.btnSelectGoodCode_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(519, 3);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(110, 21);
            this.txtGoodCode.TabIndex = 87;
            this.txtGoodCode.Leave += new System.EventHandler(this.txtGoodCode_Leave);
            this.txtGoodCode.MouseEnter += new System.EventHandler(this.txtGoodCode_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(400, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 86;
            this.label1.Text = "商品码/条码/助记码:";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(794, 31);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 7;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(256, 28);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 27);
            this.timeSpan1.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 4;
            this.timeSpan1.eventTimeSpanChanged += new Evsatra.Base.UserCrl.BaseCrl.TimeSpan.TimeSpanChanged(this.timeSpan1_eventTimeSpanChanged);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(193, 34);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(59, 12);
            this.labelBase5.TabIndex = 51;
            this.labelBase5.Text = "抽检日期:";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(60, 30);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(130, 21);
            this.txtBatchNo.TabIndex = 3;
            this.txtBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(20, 34);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(41, 12);
            this.labelBase4.TabIndex = 49;
            this.labelBase4.Text = "批 号:";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(725, 4);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(144, 21);
            this.txtFactory.TabIndex = 2;
            this.txtFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(667, 9);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 47;
            this.labelBase3.Text = "生产厂家:";
            // 
            // btnSearchEx
            // 
            this.btnSearchEx.Location = new System.Drawing.Point(713, 31);
            this.btnSearchEx.Name = "btnSearchEx";
            this.btnSearchEx.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx.TabIndex = 6;
            this.btnSearchEx.Text = "高级查询";
            this.btnSearchEx.UseVisualStyleBackColor = true;
            this.btnSearchEx.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch_list
            // 
            this.btnSearch_list.Location = new System.Drawing.Point(629, 31);
            this.btnSearch_list.Name = "btnSearch_list";
            this.btnSearch_list.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_list.TabIndex = 5;
            this.btnSearch_list.Text = "查 询";
            this.btnSearch_list.UseVisualStyleBackColor = true;
            this.btnSearch_list.Click += new System.EventHandler(this.btnSearch_list_Click);
            // 
            // txtLONo
            // 
            this.txtLONo.Location = new System.Drawing.Point(60, 5);
            this.txtLONo.Name = "txtLONo";
            this.txtLONo.Size = new System.Drawing.Size(130, 21);
            this.txtLONo.TabIndex = 0;
            this.txtLONo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(2, 10);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 3;
            this.labelBase2.Text = "抽检单号:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(251, 4);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(144, 21);
            this.txtGoodName.TabIndex = 1;
            this.txtGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(193, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "商品名称:";
            // 
            // dgvLOList
            // 
            this.dgvLOList.AllowUserToOrderColumns = true;
            this.dgvLOList.AllowUserToResizeRows = false;
            this.dgvLOList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLOList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLOList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLOList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLOList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLOList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLOList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLOList.EnableHeadersVisualStyles = false;
            this.dgvLOList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvLOList.Location = new System.Drawing.Point(0, 60);
            this.dgvLOList.MultiSelect = false;
            this.dgvLOList.Name = "dgvLOList";
            this.dgvLOList.ReadOnly = true;
            this.dgvLOList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLOList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLOList.RowHeadersVisible = false;
            this.dgvLOList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvLOList.RowTemplate.Height = 23;
            this.dgvLOList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLOList.Size = new System.Drawing.Size(940, 387);
            this.dgvLOList.Sort = new string[] {
        "GoodCode",
        null};
            this.dgvLOList.TabIndex = 1;
            this.dgvLOList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLOList_CellDoubleClick);
            this.dgvLOList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvLOList_BindingDataSourceChanged);
            this.dgvLOList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvLOList_CellFormatting);
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(940, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(20, 479);
            this.ucQuery.TabIndex = 41;
            // 
            // UcSpotCheckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvLOList);
            this.Controls.Add(this.panelBottom_list);
            this.Controls.Add(this.panelTop_list);
            this.Controls.Add(this.ucQuery);
            this.Name = "UcSpotCheckList";
            this.Size = new System.Drawing.Size(960, 479);
            this.panelBottom_list.ResumeLayout(false);
            this.panelTop_list.ResumeLayout(false);
            this.panelTop_list.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLOList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panelBottom_list;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Panel panelTop_list;
        private System.Windows.Forms.Button btnSearchEx;
        private System.Windows.Forms.Button btnSearch_list;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvLOList;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private System.Windows.Forms.Button btnReport;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtLONo;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnSelectGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label label1;
    }
}
