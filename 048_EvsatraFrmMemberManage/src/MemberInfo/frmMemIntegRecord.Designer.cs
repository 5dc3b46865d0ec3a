namespace Evsatra.Frm.MemberManage.MemberInfo
{
    partial class frmMemIntegRecord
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.pnlBTop = new System.Windows.Forms.Panel();
            this.btnBBSearch = new System.Windows.Forms.Button();
            this.btnBSearch = new System.Windows.Forms.Button();
            this.cmbBPrizeMode = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.timeS = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.pnlBBottom = new System.Windows.Forms.Panel();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.pageMain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.dgvEXIntegRecord = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.pnlBTop.SuspendLayout();
            this.pnlBBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEXIntegRecord)).BeginInit();
            this.SuspendLayout();
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(674, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(280, 507);
            this.ucQuery.TabIndex = 0;
            // 
            // pnlBTop
            // 
            this.pnlBTop.Controls.Add(this.btnBBSearch);
            this.pnlBTop.Controls.Add(this.btnBSearch);
            this.pnlBTop.Controls.Add(this.cmbBPrizeMode);
            this.pnlBTop.Controls.Add(this.labelBase1);
            this.pnlBTop.Controls.Add(this.timeS);
            this.pnlBTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBTop.Location = new System.Drawing.Point(0, 0);
            this.pnlBTop.Name = "pnlBTop";
            this.pnlBTop.Size = new System.Drawing.Size(674, 32);
            this.pnlBTop.TabIndex = 1;
            // 
            // btnBBSearch
            // 
            this.btnBBSearch.Location = new System.Drawing.Point(586, 3);
            this.btnBBSearch.Name = "btnBBSearch";
            this.btnBBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBBSearch.TabIndex = 4;
            this.btnBBSearch.Text = "高级查询";
            this.btnBBSearch.UseVisualStyleBackColor = true;
            this.btnBBSearch.Click += new System.EventHandler(this.btnBBSearch_Click);
            // 
            // btnBSearch
            // 
            this.btnBSearch.Location = new System.Drawing.Point(505, 3);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 3;
            this.btnBSearch.Text = "查询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBSearch_Click);
            // 
            // cmbBPrizeMode
            // 
            this.cmbBPrizeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBPrizeMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBPrizeMode.FormattingEnabled = true;
            this.cmbBPrizeMode.Location = new System.Drawing.Point(366, 4);
            this.cmbBPrizeMode.Name = "cmbBPrizeMode";
            this.cmbBPrizeMode.SelectedValueEX = null;
            this.cmbBPrizeMode.SelectedValueEX_Int = null;
            this.cmbBPrizeMode.SelectedValueEX_Str = "";
            this.cmbBPrizeMode.Size = new System.Drawing.Size(121, 20);
            this.cmbBPrizeMode.TabIndex = 2;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(307, 8);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 1;
            this.labelBase1.Text = "兑换方式";
            // 
            // timeS
            // 
            this.timeS.BackColor = System.Drawing.Color.Transparent;
            this.timeS.customFormat = "yyyy-MM-dd";
            this.timeS.EndDate = new System.DateTime(2012, 11, 14, 23, 59, 59, 0);
            this.timeS.Location = new System.Drawing.Point(7, 1);
            this.timeS.Margin = new System.Windows.Forms.Padding(0);
            this.timeS.Name = "timeS";
            this.timeS.Size = new System.Drawing.Size(263, 27);
            this.timeS.StartDate = new System.DateTime(2012, 11, 14, 0, 0, 0, 0);
            this.timeS.TabIndex = 0;
            // 
            // pnlBBottom
            // 
            this.pnlBBottom.Controls.Add(this.btnBCancel);
            this.pnlBBottom.Controls.Add(this.btnBSetCol);
            this.pnlBBottom.Controls.Add(this.pageMain);
            this.pnlBBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBBottom.Location = new System.Drawing.Point(0, 467);
            this.pnlBBottom.Name = "pnlBBottom";
            this.pnlBBottom.Size = new System.Drawing.Size(674, 40);
            this.pnlBBottom.TabIndex = 2;
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(88, 8);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 26;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(7, 8);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 1;
            this.btnBSetCol.Text = "设定列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // pageMain
            // 
            this.pageMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageMain.BackColor = System.Drawing.Color.Transparent;
            this.pageMain.BtnTextNext = "下页";
            this.pageMain.BtnTextPrevious = "上页";
            this.pageMain.IsMakeALL = true;
            this.pageMain.Location = new System.Drawing.Point(241, 6);
            this.pageMain.Name = "pageMain";
            this.pageMain.PageCount = 0;
            this.pageMain.PageSize = 15;
            this.pageMain.RecordCount = 0;
            this.pageMain.Size = new System.Drawing.Size(430, 31);
            this.pageMain.TabIndex = 0;
            this.pageMain.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pagemain_PageIndexChanged);
            // 
            // dgvEXIntegRecord
            // 
            this.dgvEXIntegRecord.AllowUserToResizeRows = false;
            this.dgvEXIntegRecord.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvEXIntegRecord.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEXIntegRecord.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEXIntegRecord.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEXIntegRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEXIntegRecord.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEXIntegRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEXIntegRecord.EnableHeadersVisualStyles = false;
            this.dgvEXIntegRecord.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvEXIntegRecord.Location = new System.Drawing.Point(0, 32);
            this.dgvEXIntegRecord.MultiSelect = false;
            this.dgvEXIntegRecord.Name = "dgvEXIntegRecord";
            this.dgvEXIntegRecord.ReadOnly = true;
            this.dgvEXIntegRecord.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEXIntegRecord.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEXIntegRecord.RowHeadersVisible = false;
            this.dgvEXIntegRecord.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvEXIntegRecord.RowTemplate.Height = 23;
            this.dgvEXIntegRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEXIntegRecord.Size = new System.Drawing.Size(674, 435);
            this.dgvEXIntegRecord.Sort = new string[] {
        "",
        ""};
            this.dgvEXIntegRecord.TabIndex = 3;
            this.dgvEXIntegRecord.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvEXIntegRecord_BindingDataSourceChanged);
            this.dgvEXIntegRecord.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvEXIntegRecord_CellFormatting);
            // 
            // frmMemIntegRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(954, 507);
            this.Controls.Add(this.dgvEXIntegRecord);
            this.Controls.Add(this.pnlBBottom);
            this.Controls.Add(this.pnlBTop);
            this.Controls.Add(this.ucQuery);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMemIntegRecord";
            this.ShowIcon = false;
            this.Text = "会员积分兑奖记录";
            this.Load += new System.EventHandler(this.frmMemIntegRecord_Load);
            this.pnlBTop.ResumeLayout(false);
            this.pnlBTop.PerformLayout();
            this.pnlBBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEXIntegRecord)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private System.Windows.Forms.Panel pnlBTop;
        private System.Windows.Forms.Panel pnlBBottom;
        private System.Windows.Forms.Button btnBBSearch;
        private System.Windows.Forms.Button btnBSearch;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBPrizeMode;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeS;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pageMain;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvEXIntegRecord;
        private System.Windows.Forms.Button btnBSetCol;
        private System.Windows.Forms.Button btnBCancel;
    }
}
