using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.TradeManage.Retail.User
{
    partial class UcRetailGspSaleList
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
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_list = new WinFormPager();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.dgvRetailGspSaleList = new DataGridViewEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtBatchNo = new TextBoxEx(this.components);
            this.txtGoodCode = new TextBoxEx(this.components);
            this.btnGoodCode = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.userSelectControl1 = new Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl();
            this.timeSpanSeconds1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnPrint = new System.Windows.Forms.Button();
            this.panelBottom.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetailGspSaleList)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Controls.Add(this.btnSetColumn);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 379);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(978, 34);
            this.panelBottom.TabIndex = 1;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = WinFormPager.DisplayStyleEnum.NumBar;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.Location = new System.Drawing.Point(530, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 34);
            this.page_list.TabIndex = 0;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextImage;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(18, 3);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 8;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.dgvRetailGspSaleList);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 67);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(978, 312);
            this.panelCenter.TabIndex = 18;
            // 
            // dgvRetailGspSaleList
            // 
            this.dgvRetailGspSaleList.AllowUserToAddRows = false;
            this.dgvRetailGspSaleList.AllowUserToDeleteRows = false;
            this.dgvRetailGspSaleList.AllowUserToOrderColumns = true;
            this.dgvRetailGspSaleList.AllowUserToResizeRows = false;
            this.dgvRetailGspSaleList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRetailGspSaleList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRetailGspSaleList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailGspSaleList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRetailGspSaleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRetailGspSaleList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRetailGspSaleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRetailGspSaleList.EnableHeadersVisualStyles = false;
            this.dgvRetailGspSaleList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvRetailGspSaleList.Location = new System.Drawing.Point(0, 0);
            this.dgvRetailGspSaleList.MultiSelect = false;
            this.dgvRetailGspSaleList.Name = "dgvRetailGspSaleList";
            this.dgvRetailGspSaleList.ReadOnly = true;
            this.dgvRetailGspSaleList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailGspSaleList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRetailGspSaleList.RowHeadersVisible = false;
            this.dgvRetailGspSaleList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvRetailGspSaleList.RowTemplate.Height = 23;
            this.dgvRetailGspSaleList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRetailGspSaleList.Size = new System.Drawing.Size(978, 312);
            this.dgvRetailGspSaleList.Sort = new string[] {
    "",
    ""};
            this.dgvRetailGspSaleList.TabIndex = 0;
            this.dgvRetailGspSaleList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvRetailGspSaleList_BindingDataSourceChanged);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(275, 43);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(47, 12);
            this.labelBase5.TabIndex = 93;
            this.labelBase5.Text = "批 号：";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(328, 39);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(119, 21);
            this.txtBatchNo.TabIndex = 6;
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(165, 11);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(95, 21);
            this.txtGoodCode.TabIndex = 1;
            // 
            // btnGoodCode
            // 
            this.btnGoodCode.Location = new System.Drawing.Point(266, 9);
            this.btnGoodCode.Name = "btnGoodCode";
            this.btnGoodCode.Size = new System.Drawing.Size(38, 23);
            this.btnGoodCode.TabIndex = 2;
            this.btnGoodCode.Text = "...";
            this.btnGoodCode.UseVisualStyleBackColor = true;
            this.btnGoodCode.Click += new System.EventHandler(this.btnGoodCode_Click);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(16, 14);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(149, 12);
            this.labelBase4.TabIndex = 97;
            this.labelBase4.Text = "商品编码/条形码/助记码：";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(501, 37);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.userSelectControl1);
            this.panelTop.Controls.Add(this.timeSpanSeconds1);
            this.panelTop.Controls.Add(this.btnPrint);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.btnGoodCode);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.txtBatchNo);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.labelBase5);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(978, 67);
            this.panelTop.TabIndex = 0;
            // 
            // userSelectControl1
            // 
            this.userSelectControl1.Location = new System.Drawing.Point(18, 35);
            this.userSelectControl1.Model = null;
            this.userSelectControl1.Name = "userSelectControl1";
            this.userSelectControl1.Size = new System.Drawing.Size(241, 27);
            this.userSelectControl1.TabIndex = 98;
            // 
            // timeSpanSeconds1
            // 
            this.timeSpanSeconds1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpanSeconds1.customFormat = "yyyy-MM-dd";
            this.timeSpanSeconds1.EndDate = new System.DateTime(2012, 6, 26, 23, 59, 59, 0);
            this.timeSpanSeconds1.Location = new System.Drawing.Point(319, 7);
            this.timeSpanSeconds1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpanSeconds1.Name = "timeSpanSeconds1";
            this.timeSpanSeconds1.Size = new System.Drawing.Size(339, 25);
            this.timeSpanSeconds1.StartDate = new System.DateTime(2012, 6, 26, 0, 0, 0, 0);
            this.timeSpanSeconds1.TabIndex = 3;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(582, 37);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "打  印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // UcRetailGspSaleList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "UcRetailGspSaleList";
            this.Size = new System.Drawing.Size(978, 413);
            this.panelBottom.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetailGspSaleList)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private WinFormPager page_list;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelCenter;
        private DataGridViewEx dgvRetailGspSaleList;
        private System.Windows.Forms.Label labelBase5;
        private TextBoxEx txtBatchNo;
        private TextBoxEx txtGoodCode;
        private System.Windows.Forms.Button btnGoodCode;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Panel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpanSeconds1;
        private System.Windows.Forms.Button btnPrint;
        private Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl userSelectControl1;
    }
}
