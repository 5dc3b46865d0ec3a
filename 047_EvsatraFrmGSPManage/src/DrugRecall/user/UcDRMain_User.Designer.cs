using Evsatra.Base.UserCrl.BaseCrl;
namespace Evsatra.Frm.GSPManage.DrugRecall.user
{
    partial class UcDRMain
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnBase1 = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.panelBottom_main = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.dgvDRMainList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.DRNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DRDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DRLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Methods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.txtDRNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.panelTop.SuspendLayout();
            this.panelBottom_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDRMainList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnBase1);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.txtDRNo);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(790, 39);
            this.panelTop.TabIndex = 1;
            // 
            // btnBase1
            // 
            this.btnBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBase1.Location = new System.Drawing.Point(712, 6);
            this.btnBase1.Name = "btnBase1";
            this.btnBase1.Size = new System.Drawing.Size(75, 23);
            this.btnBase1.TabIndex = 5;
            this.btnBase1.Text = "打  印";
            this.btnBase1.UseVisualStyleBackColor = true;
            this.btnBase1.Click += new System.EventHandler(this.btnBase1_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(631, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(4, 11);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "召回单号：";
            // 
            // panelBottom_main
            // 
            this.panelBottom_main.Controls.Add(this.page_list);
            this.panelBottom_main.Controls.Add(this.btnEdit);
            this.panelBottom_main.Controls.Add(this.btnDetail);
            this.panelBottom_main.Controls.Add(this.btnDel);
            this.panelBottom_main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_main.Location = new System.Drawing.Point(0, 568);
            this.panelBottom_main.Name = "panelBottom_main";
            this.panelBottom_main.Size = new System.Drawing.Size(790, 32);
            this.panelBottom_main.TabIndex = 34;
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(14, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 22);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修  改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(176, 6);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 22);
            this.btnDetail.TabIndex = 4;
            this.btnDetail.Text = "详细信息";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(95, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 22);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删  除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // dgvDRMainList
            // 
            this.dgvDRMainList.AllowDrop = true;
            this.dgvDRMainList.AllowUserToAddRows = false;
            this.dgvDRMainList.AllowUserToDeleteRows = false;
            this.dgvDRMainList.AllowUserToOrderColumns = true;
            this.dgvDRMainList.AllowUserToResizeRows = false;
            this.dgvDRMainList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDRMainList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDRMainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDRMainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDRMainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDRMainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DRNo,
            this.DRDate,
            this.GoodName,
            this.Style,
            this.Unit,
            this.Factory,
            this.BatchNo,
            this.Reason,
            this.DRLevel,
            this.Methods,
            this.Quantity});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDRMainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDRMainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDRMainList.EnableHeadersVisualStyles = false;
            this.dgvDRMainList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvDRMainList.Location = new System.Drawing.Point(0, 39);
            this.dgvDRMainList.MultiSelect = false;
            this.dgvDRMainList.Name = "dgvDRMainList";
            this.dgvDRMainList.ReadOnly = true;
            this.dgvDRMainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDRMainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDRMainList.RowHeadersVisible = false;
            this.dgvDRMainList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvDRMainList.RowTemplate.Height = 23;
            this.dgvDRMainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDRMainList.Size = new System.Drawing.Size(790, 529);
            this.dgvDRMainList.Sort = new string[] {
        "DRNo",
        ""};
            this.dgvDRMainList.TabIndex = 35;
            this.dgvDRMainList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvDRMainList_BindingDataSourceChanged);
            // 
            // DRNo
            // 
            this.DRNo.DataPropertyName = "DRNo";
            this.DRNo.HeaderText = "召回单号";
            this.DRNo.Name = "DRNo";
            this.DRNo.ReadOnly = true;
            this.DRNo.Width = 200;
            // 
            // DRDate
            // 
            this.DRDate.DataPropertyName = "DRDate";
            this.DRDate.HeaderText = "召回日期";
            this.DRDate.Name = "DRDate";
            this.DRDate.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "药品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产企业";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 300;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // Reason
            // 
            this.Reason.DataPropertyName = "Reason";
            this.Reason.HeaderText = "召回原因";
            this.Reason.Name = "Reason";
            this.Reason.ReadOnly = true;
            this.Reason.Width = 300;
            // 
            // DRLevel
            // 
            this.DRLevel.DataPropertyName = "DRLevel";
            this.DRLevel.HeaderText = "召回级别";
            this.DRLevel.Name = "DRLevel";
            this.DRLevel.ReadOnly = true;
            // 
            // Methods
            // 
            this.Methods.DataPropertyName = "Methods";
            this.Methods.HeaderText = "召回方式";
            this.Methods.Name = "Methods";
            this.Methods.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "召回总数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.NoText;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(385, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(405, 32);
            this.page_list.TabIndex = 15;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageTextSpace;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 11, 23, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(332, 2);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 30);
            this.timeSpan1.StartDate = new System.DateTime(2012, 11, 23, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 3;
            // 
            // txtDRNo
            // 
            this.txtDRNo.Location = new System.Drawing.Point(64, 7);
            this.txtDRNo.Name = "txtDRNo";
            this.txtDRNo.Size = new System.Drawing.Size(100, 21);
            this.txtDRNo.TabIndex = 1;
            // 
            // UcDRMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvDRMainList);
            this.Controls.Add(this.panelBottom_main);
            this.Controls.Add(this.panelTop);
            this.Name = "UcDRMain";
            this.Size = new System.Drawing.Size(790, 600);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDRMainList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private TextBoxEx txtDRNo;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Panel panelBottom_main;
        public System.Windows.Forms.Button btnEdit;
        public System.Windows.Forms.Button btnDetail;
        public System.Windows.Forms.Button btnDel;
        private DataGridViewEx dgvDRMainList;
        private System.Windows.Forms.Button btnSearch;
        private TimeSpan timeSpan1;
        private WinFormPager page_list;
        private System.Windows.Forms.Button btnBase1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DRNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DRDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn DRLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Methods;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
    }
}
