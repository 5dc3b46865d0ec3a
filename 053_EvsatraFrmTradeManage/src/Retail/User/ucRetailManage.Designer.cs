namespace Evsatra.Frm.TradeManage.Retail.User
{
    partial class UcRetailManage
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
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnRetail = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnGoodCode = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cmbBSubType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBMiType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBBType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBGoodType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnSearch = new System.Windows.Forms.Button();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.dgvRetailList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetailList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Controls.Add(this.btnRetail);
            this.panelBottom.Controls.Add(this.btnSetColumn);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 379);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(978, 34);
            this.panelBottom.TabIndex = 19;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.NoButton;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.Location = new System.Drawing.Point(530, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 34);
            this.page_list.TabIndex = 13;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged_1);
            // 
            // btnRetail
            // 
            this.btnRetail.Location = new System.Drawing.Point(12, 6);
            this.btnRetail.Name = "btnRetail";
            this.btnRetail.Size = new System.Drawing.Size(75, 23);
            this.btnRetail.TabIndex = 11;
            this.btnRetail.Text = "拆零操作";
            this.btnRetail.UseVisualStyleBackColor = true;
            this.btnRetail.Click += new System.EventHandler(this.btnRetail_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(102, 6);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 12;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtGoodName);
            this.panelTop.Controls.Add(this.labelBase8);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.btnGoodCode);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.txtBatchNo);
            this.panelTop.Controls.Add(this.txtBFactory);
            this.panelTop.Controls.Add(this.cmbBSubType);
            this.panelTop.Controls.Add(this.cmbBMiType);
            this.panelTop.Controls.Add(this.cmbBBType);
            this.panelTop.Controls.Add(this.cmbBGoodType);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.labelBase3);
            this.panelTop.Controls.Add(this.labelBase5);
            this.panelTop.Controls.Add(this.labelBase6);
            this.panelTop.Controls.Add(this.labelBase7);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(978, 67);
            this.panelTop.TabIndex = 0;
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(64, 37);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(138, 21);
            this.txtGoodName.TabIndex = 5;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(5, 41);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(65, 12);
            this.labelBase8.TabIndex = 83;
            this.labelBase8.Text = "商品名称：";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(205, 41);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 82;
            this.labelBase1.Text = "商品编码：";
            // 
            // btnGoodCode
            // 
            this.btnGoodCode.Location = new System.Drawing.Point(374, 38);
            this.btnGoodCode.Name = "btnGoodCode";
            this.btnGoodCode.Size = new System.Drawing.Size(33, 23);
            this.btnGoodCode.TabIndex = 7;
            this.btnGoodCode.Text = "...";
            this.btnGoodCode.UseVisualStyleBackColor = true;
            this.btnGoodCode.Click += new System.EventHandler(this.btnGoodCode_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(276, 38);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(95, 21);
            this.txtGoodCode.TabIndex = 6;
            this.txtGoodCode.MouseEnter += new System.EventHandler(this.txtGoodCode_MouseEnter);
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(454, 38);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(109, 21);
            this.txtBatchNo.TabIndex = 8;
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(629, 38);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(131, 21);
            this.txtBFactory.TabIndex = 9;
            // 
            // cmbBSubType
            // 
            this.cmbBSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBSubType.FormattingEnabled = true;
            this.cmbBSubType.Location = new System.Drawing.Point(574, 12);
            this.cmbBSubType.Name = "cmbBSubType";
            this.cmbBSubType.SelectedValueEX = null;
            this.cmbBSubType.SelectedValueEX_Int = null;
            this.cmbBSubType.SelectedValueEX_Str = "";
            this.cmbBSubType.Size = new System.Drawing.Size(99, 20);
            this.cmbBSubType.TabIndex = 4;
            // 
            // cmbBMiType
            // 
            this.cmbBMiType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMiType.FormattingEnabled = true;
            this.cmbBMiType.Location = new System.Drawing.Point(411, 12);
            this.cmbBMiType.Name = "cmbBMiType";
            this.cmbBMiType.SelectedValueEX = null;
            this.cmbBMiType.SelectedValueEX_Int = null;
            this.cmbBMiType.SelectedValueEX_Str = "";
            this.cmbBMiType.Size = new System.Drawing.Size(109, 20);
            this.cmbBMiType.TabIndex = 3;
            this.cmbBMiType.SelectedIndexChanged += new System.EventHandler(this.cmbBMiType_SelectedIndexChanged);
            // 
            // cmbBBType
            // 
            this.cmbBBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBBType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBBType.FormattingEnabled = true;
            this.cmbBBType.Location = new System.Drawing.Point(248, 12);
            this.cmbBBType.Name = "cmbBBType";
            this.cmbBBType.SelectedValueEX = null;
            this.cmbBBType.SelectedValueEX_Int = null;
            this.cmbBBType.SelectedValueEX_Str = "";
            this.cmbBBType.Size = new System.Drawing.Size(109, 20);
            this.cmbBBType.TabIndex = 2;
            this.cmbBBType.SelectedIndexChanged += new System.EventHandler(this.cmbBBType_SelectedIndexChanged);
            // 
            // cmbBGoodType
            // 
            this.cmbBGoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBGoodType.FormattingEnabled = true;
            this.cmbBGoodType.Items.AddRange(new object[] {
            "全部",
            "otc",
            "rx",
            "中药材"});
            this.cmbBGoodType.Location = new System.Drawing.Point(87, 11);
            this.cmbBGoodType.Name = "cmbBGoodType";
            this.cmbBGoodType.SelectedValueEX = null;
            this.cmbBGoodType.SelectedValueEX_Int = null;
            this.cmbBGoodType.SelectedValueEX_Str = "";
            this.cmbBGoodType.Size = new System.Drawing.Size(109, 20);
            this.cmbBGoodType.TabIndex = 1;
            this.cmbBGoodType.SelectedIndexChanged += new System.EventHandler(this.cmbBGoodType_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(683, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(0, 14);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(89, 12);
            this.labelBase3.TabIndex = 57;
            this.labelBase3.Text = "库存商品分类：";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(198, 15);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 59;
            this.labelBase5.Text = "大分类：";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(360, 16);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(53, 12);
            this.labelBase6.TabIndex = 60;
            this.labelBase6.Text = "中分类：";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(523, 16);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(53, 12);
            this.labelBase7.TabIndex = 61;
            this.labelBase7.Text = "小分类：";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(413, 43);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(41, 12);
            this.labelBase2.TabIndex = 73;
            this.labelBase2.Text = "批号：";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(566, 43);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 58;
            this.labelBase4.Text = "生产厂家：";
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.dgvRetailList);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 67);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(978, 312);
            this.panelCenter.TabIndex = 18;
            // 
            // dgvRetailList
            // 
            this.dgvRetailList.AllowUserToAddRows = false;
            this.dgvRetailList.AllowUserToDeleteRows = false;
            this.dgvRetailList.AllowUserToResizeRows = false;
            this.dgvRetailList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRetailList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRetailList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRetailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRetailList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRetailList.EnableHeadersVisualStyles = false;
            this.dgvRetailList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvRetailList.Location = new System.Drawing.Point(0, 0);
            this.dgvRetailList.MultiSelect = false;
            this.dgvRetailList.Name = "dgvRetailList";
            this.dgvRetailList.ReadOnly = true;
            this.dgvRetailList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRetailList.RowHeadersVisible = false;
            this.dgvRetailList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvRetailList.RowTemplate.Height = 23;
            this.dgvRetailList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRetailList.Size = new System.Drawing.Size(978, 312);
            this.dgvRetailList.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvRetailList.TabIndex = 0;
            this.dgvRetailList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRetailList_CellDoubleClick);
            this.dgvRetailList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvRetailList_BindingDataSourceChanged);
            // 
            // UcRetailManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "UcRetailManage";
            this.Size = new System.Drawing.Size(978, 413);
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetailList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnRetail;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Button btnGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBSubType;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBMiType;
        private System.Windows.Forms.Label labelBase6;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBBType;
        private System.Windows.Forms.Label labelBase7;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBGoodType;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelCenter;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvRetailList;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
    }
}
