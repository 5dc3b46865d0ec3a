namespace Evsatra.Frm.MemberManage.MemberInfo
{
    partial class frmMemBuyRecord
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvExBuyRecord = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx();
            this.btnBBSearch = new System.Windows.Forms.Button();
            this.btnBSearch = new System.Windows.Forms.Button();
            this.pnlBBottom = new System.Windows.Forms.Panel();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnBColSet = new System.Windows.Forms.Button();
            this.pageMain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.pnlBTop = new System.Windows.Forms.Panel();
            this.timeS = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExBuyRecord)).BeginInit();
            this.pnlBBottom.SuspendLayout();
            this.pnlBTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvExBuyRecord
            // 
            this.dgvExBuyRecord.AllowUserToResizeRows = false;
            this.dgvExBuyRecord.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExBuyRecord.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExBuyRecord.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExBuyRecord.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExBuyRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExBuyRecord.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExBuyRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExBuyRecord.EnableHeadersVisualStyles = false;
            this.dgvExBuyRecord.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvExBuyRecord.Location = new System.Drawing.Point(0, 32);
            this.dgvExBuyRecord.MultiSelect = false;
            this.dgvExBuyRecord.Name = "dgvExBuyRecord";
            this.dgvExBuyRecord.ReadOnly = true;
            this.dgvExBuyRecord.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExBuyRecord.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExBuyRecord.RowHeadersVisible = false;
            this.dgvExBuyRecord.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExBuyRecord.RowTemplate.Height = 23;
            this.dgvExBuyRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExBuyRecord.Size = new System.Drawing.Size(568, 434);
            this.dgvExBuyRecord.Sort = new string[] {
        "",
        ""};
            this.dgvExBuyRecord.TabIndex = 7;
            this.dgvExBuyRecord.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExBuyRecord_BindingDataSourceChanged);
            this.dgvExBuyRecord.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExBuyRecord_CellFormatting);
            // 
            // btnBBSearch
            // 
            this.btnBBSearch.Location = new System.Drawing.Point(374, 6);
            this.btnBBSearch.Name = "btnBBSearch";
            this.btnBBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBBSearch.TabIndex = 4;
            this.btnBBSearch.Text = "高级查询";
            this.btnBBSearch.UseVisualStyleBackColor = true;
            this.btnBBSearch.Click += new System.EventHandler(this.btnBBSearch_Click);
            // 
            // btnBSearch
            // 
            this.btnBSearch.Location = new System.Drawing.Point(293, 6);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 3;
            this.btnBSearch.Text = "查询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBSearch_Click);
            // 
            // pnlBBottom
            // 
            this.pnlBBottom.Controls.Add(this.btnBCancel);
            this.pnlBBottom.Controls.Add(this.btnBColSet);
            this.pnlBBottom.Controls.Add(this.pageMain);
            this.pnlBBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBBottom.Location = new System.Drawing.Point(0, 466);
            this.pnlBBottom.Name = "pnlBBottom";
            this.pnlBBottom.Size = new System.Drawing.Size(568, 40);
            this.pnlBBottom.TabIndex = 6;
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.Location = new System.Drawing.Point(90, 8);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 25;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnBColSet
            // 
            this.btnBColSet.Location = new System.Drawing.Point(9, 8);
            this.btnBColSet.Name = "btnBColSet";
            this.btnBColSet.Size = new System.Drawing.Size(75, 23);
            this.btnBColSet.TabIndex = 1;
            this.btnBColSet.Text = "设置列";
            this.btnBColSet.UseVisualStyleBackColor = true;
            this.btnBColSet.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // pageMain
            // 
            this.pageMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageMain.BackColor = System.Drawing.Color.Transparent;
            this.pageMain.BtnTextNext = "下页";
            this.pageMain.BtnTextPrevious = "上页";
            this.pageMain.IsMakeALL = true;
            this.pageMain.Location = new System.Drawing.Point(137, 6);
            this.pageMain.Name = "pageMain";
            this.pageMain.PageCount = 0;
            this.pageMain.PageSize = 15;
            this.pageMain.RecordCount = 0;
            this.pageMain.Size = new System.Drawing.Size(425, 31);
            this.pageMain.TabIndex = 0;
            this.pageMain.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageMain_PageIndexChanged);
            // 
            // pnlBTop
            // 
            this.pnlBTop.Controls.Add(this.timeS);
            this.pnlBTop.Controls.Add(this.btnBBSearch);
            this.pnlBTop.Controls.Add(this.btnBSearch);
            this.pnlBTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBTop.Location = new System.Drawing.Point(0, 0);
            this.pnlBTop.Name = "pnlBTop";
            this.pnlBTop.Size = new System.Drawing.Size(568, 32);
            this.pnlBTop.TabIndex = 5;
            // 
            // timeS
            // 
            this.timeS.BackColor = System.Drawing.Color.Transparent;
            this.timeS.customFormat = "yyyy-MM-dd";
            this.timeS.EndDate = new System.DateTime(2012, 11, 14, 23, 59, 59, 0);
            this.timeS.Location = new System.Drawing.Point(9, 3);
            this.timeS.Margin = new System.Windows.Forms.Padding(0);
            this.timeS.Name = "timeS";
            this.timeS.Size = new System.Drawing.Size(263, 27);
            this.timeS.StartDate = new System.DateTime(2012, 11, 14, 0, 0, 0, 0);
            this.timeS.TabIndex = 5;
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(568, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(280, 506);
            this.ucQuery.TabIndex = 8;
            // 
            // frmMemBuyRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(848, 506);
            this.Controls.Add(this.dgvExBuyRecord);
            this.Controls.Add(this.pnlBBottom);
            this.Controls.Add(this.pnlBTop);
            this.Controls.Add(this.ucQuery);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMemBuyRecord";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "查看会员消费记录";
            this.Load += new System.EventHandler(this.frmMemBuyRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExBuyRecord)).EndInit();
            this.pnlBBottom.ResumeLayout(false);
            this.pnlBTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExBuyRecord;
        private System.Windows.Forms.Button btnBBSearch;
        private System.Windows.Forms.Button btnBSearch;
        private System.Windows.Forms.Panel pnlBBottom;
        private System.Windows.Forms.Panel pnlBTop;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeS;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pageMain;
        private System.Windows.Forms.Button btnBColSet;
        private System.Windows.Forms.Button btnBCancel;
    }
}
