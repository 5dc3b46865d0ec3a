namespace Evsatra.Frm.GSPManage.CleanRecord
{
    partial class frmCleanRecord
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnBase1 = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.tsTime = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.lbCreateTime = new System.Windows.Forms.Label();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.dgvCleanRecord = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnSetColum = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.pageList = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelTop.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCleanRecord)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnBase1);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.tsTime);
            this.panelTop.Controls.Add(this.lbCreateTime);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1025, 55);
            this.panelTop.TabIndex = 0;
            // 
            // btnBase1
            // 
            this.btnBase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.btnBase1.Location = new System.Drawing.Point(536, 16);
            this.btnBase1.Name = "btnBase1";
            this.btnBase1.Size = new System.Drawing.Size(72, 23);
            this.btnBase1.TabIndex = 5;
            this.btnBase1.Text = "打印";
            this.btnBase1.UseVisualStyleBackColor = false;
            this.btnBase1.Click += new System.EventHandler(this.btnBase1_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(455, 16);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // tsTime
            // 
            this.tsTime.BackColor = System.Drawing.Color.Transparent;
            this.tsTime.customFormat = "yyyy-MM-dd";
            this.tsTime.EndDate = new System.DateTime(2014, 4, 23, 23, 59, 59, 0);
            this.tsTime.Location = new System.Drawing.Point(175, 14);
            this.tsTime.Margin = new System.Windows.Forms.Padding(0);
            this.tsTime.Name = "tsTime";
            this.tsTime.Size = new System.Drawing.Size(263, 27);
            this.tsTime.StartDate = new System.DateTime(2014, 4, 23, 0, 0, 0, 0);
            this.tsTime.TabIndex = 1;
            // 
            // lbCreateTime
            // 
            this.lbCreateTime.AutoSize = true;
            this.lbCreateTime.Location = new System.Drawing.Point(16, 21);
            this.lbCreateTime.Name = "lbCreateTime";
            this.lbCreateTime.Size = new System.Drawing.Size(161, 12);
            this.lbCreateTime.TabIndex = 0;
            this.lbCreateTime.Text = "清洁卫生检查记录生成时间：";
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.dgvCleanRecord);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 55);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1025, 395);
            this.panelCenter.TabIndex = 1;
            // 
            // dgvCleanRecord
            // 
            this.dgvCleanRecord.AllowUserToResizeRows = false;
            this.dgvCleanRecord.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCleanRecord.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCleanRecord.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCleanRecord.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvCleanRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.Wheat;
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCleanRecord.DefaultCellStyle = defaultCellStyle;
            this.dgvCleanRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCleanRecord.EnableHeadersVisualStyles = false;
            this.dgvCleanRecord.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvCleanRecord.Location = new System.Drawing.Point(0, 0);
            this.dgvCleanRecord.MultiSelect = false;
            this.dgvCleanRecord.Name = "dgvCleanRecord";
            this.dgvCleanRecord.ReadOnly = true;
            this.dgvCleanRecord.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.SystemColors.Window;
            rowHeaderCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCleanRecord.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dgvCleanRecord.RowHeadersVisible = false;
            this.dgvCleanRecord.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvCleanRecord.RowTemplate.Height = 23;
            this.dgvCleanRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCleanRecord.Size = new System.Drawing.Size(1025, 395);
            this.dgvCleanRecord.Sort = new string[] { "", "" };
            this.dgvCleanRecord.TabIndex = 0;
            this.dgvCleanRecord.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvCleanRecord_BindingDataSourceChanged);
            this.dgvCleanRecord.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCleanRecord_CellFormatting);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.pageList);
            this.panelBottom.Controls.Add(this.btnDetail);
            this.panelBottom.Controls.Add(this.btnSetColum);
            this.panelBottom.Controls.Add(this.btnDel);
            this.panelBottom.Controls.Add(this.btnEdit);
            this.panelBottom.Controls.Add(this.btnAdd);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 450);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1025, 35);
            this.panelBottom.TabIndex = 2;
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(265, 6);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDetail.TabIndex = 5;
            this.btnDetail.Text = "详细信息";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnSetColum
            // 
            this.btnSetColum.Location = new System.Drawing.Point(346, 6);
            this.btnSetColum.Name = "btnSetColum";
            this.btnSetColum.Size = new System.Drawing.Size(75, 23);
            this.btnSetColum.TabIndex = 2;
            this.btnSetColum.Text = "设置列";
            this.btnSetColum.UseVisualStyleBackColor = true;
            this.btnSetColum.Click += new System.EventHandler(this.btnSetColum_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(184, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(101, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修 改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(21, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "新 增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pageList
            // 
            this.pageList.BackColor = System.Drawing.Color.Transparent;
            this.pageList.BtnTextNext = "下页";
            this.pageList.BtnTextPrevious = "上页";
            this.pageList.Dock = System.Windows.Forms.DockStyle.Right;
            this.pageList.IsMakeALL = true;
            this.pageList.Location = new System.Drawing.Point(595, 0);
            this.pageList.Name = "pageList";
            this.pageList.PageCount = 0;
            this.pageList.RecordCount = 0;
            this.pageList.Size = new System.Drawing.Size(430, 35);
            this.pageList.TabIndex = 6;
            this.pageList.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageList_PageIndexChanged);
            // 
            // frmCleanRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 485);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmCleanRecord";
            this.Text = "清洁卫生检查记录";
            this.Load += new System.EventHandler(this.frmCleanRecord_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCleanRecord)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label lbCreateTime;
        private System.Windows.Forms.Button btnQuery;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan tsTime;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvCleanRecord;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSetColum;
        private System.Windows.Forms.Button btnBase1;
        private System.Windows.Forms.Button btnDetail;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pageList;
    }
}
