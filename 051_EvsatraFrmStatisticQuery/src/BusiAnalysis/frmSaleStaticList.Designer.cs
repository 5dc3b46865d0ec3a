namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    partial class frmSaleStaticList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnGoodCode = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cmbBSubType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBMiType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBBType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.userSelectControl1 = new Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl();
            this.txtUserName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.dgvSaleList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.lbSaleMoney = new System.Windows.Forms.Label();
            this.lbExplain = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.userSelectControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvSaleList);
            this.panelData.Controls.Add(this.panelTop);
            this.panelData.Size = new System.Drawing.Size(845, 392);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(127, 14);
            this.lbTitle.Text = "销售详细信息查询";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.lbSaleMoney);
            this.panelBottom_Base.Controls.Add(this.lbExplain);
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Controls.Add(this.page_list);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 439);
            this.panelBottom_Base.Size = new System.Drawing.Size(847, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page_list, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lbExplain, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lbSaleMoney, 0);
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
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtGoodName);
            this.panelTop.Controls.Add(this.btnGoodCode);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Controls.Add(this.txtBFactory);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.cmbBSubType);
            this.panelTop.Controls.Add(this.cmbBMiType);
            this.panelTop.Controls.Add(this.cmbBBType);
            this.panelTop.Controls.Add(this.labelBase5);
            this.panelTop.Controls.Add(this.labelBase6);
            this.panelTop.Controls.Add(this.labelBase7);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.userSelectControl1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(845, 58);
            this.panelTop.TabIndex = 1;
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(315, 31);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(111, 21);
            this.txtGoodName.TabIndex = 4;
            // 
            // btnGoodCode
            // 
            this.btnGoodCode.Location = new System.Drawing.Point(221, 30);
            this.btnGoodCode.Name = "btnGoodCode";
            this.btnGoodCode.Size = new System.Drawing.Size(25, 23);
            this.btnGoodCode.TabIndex = 3;
            this.btnGoodCode.Text = "...";
            this.btnGoodCode.UseVisualStyleBackColor = true;
            this.btnGoodCode.Click += new System.EventHandler(this.btnGoodCode_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(125, 31);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(95, 21);
            this.txtGoodCode.TabIndex = 2;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(252, 35);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(65, 12);
            this.labelBase2.TabIndex = 81;
            this.labelBase2.Text = "商品名称：";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.Location = new System.Drawing.Point(622, 29);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnReport
            // 
            this.btnReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnReport.Location = new System.Drawing.Point(703, 29);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 12;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(488, 31);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(128, 21);
            this.txtBFactory.TabIndex = 5;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(430, 35);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 58;
            this.labelBase4.Text = "生产厂家：";
            // 
            // cmbBSubType
            // 
            this.cmbBSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBSubType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBSubType.FormattingEnabled = true;
            this.cmbBSubType.Location = new System.Drawing.Point(407, 5);
            this.cmbBSubType.Name = "cmbBSubType";
            this.cmbBSubType.SelectedValueEX = null;
            this.cmbBSubType.SelectedValueEX_Int = null;
            this.cmbBSubType.SelectedValueEX_Str = "";
            this.cmbBSubType.Size = new System.Drawing.Size(101, 20);
            this.cmbBSubType.TabIndex = 8;
            // 
            // cmbBMiType
            // 
            this.cmbBMiType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMiType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBMiType.FormattingEnabled = true;
            this.cmbBMiType.Location = new System.Drawing.Point(236, 5);
            this.cmbBMiType.Name = "cmbBMiType";
            this.cmbBMiType.SelectedValueEX = null;
            this.cmbBMiType.SelectedValueEX_Int = null;
            this.cmbBMiType.SelectedValueEX_Str = "";
            this.cmbBMiType.Size = new System.Drawing.Size(101, 20);
            this.cmbBMiType.TabIndex = 7;
            // 
            // cmbBBType
            // 
            this.cmbBBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBBType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBBType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBBType.FormattingEnabled = true;
            this.cmbBBType.Location = new System.Drawing.Point(58, 5);
            this.cmbBBType.Name = "cmbBBType";
            this.cmbBBType.SelectedValueEX = null;
            this.cmbBBType.SelectedValueEX_Int = null;
            this.cmbBBType.SelectedValueEX_Str = "";
            this.cmbBBType.Size = new System.Drawing.Size(101, 20);
            this.cmbBBType.TabIndex = 6;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(5, 9);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 59;
            this.labelBase5.Text = "大分类：";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(177, 9);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(53, 12);
            this.labelBase6.TabIndex = 60;
            this.labelBase6.Text = "中分类：";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(359, 9);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(53, 12);
            this.labelBase7.TabIndex = 61;
            this.labelBase7.Text = "小分类：";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(2, 35);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(125, 12);
            this.labelBase1.TabIndex = 80;
            this.labelBase1.Text = "商品码/条码/助记码：";
            // 
            // userSelectControl1
            // 
            this.userSelectControl1.Controls.Add(this.txtUserName);
            this.userSelectControl1.Location = new System.Drawing.Point(537, 2);
            this.userSelectControl1.Model = null;
            this.userSelectControl1.Name = "userSelectControl1";
            this.userSelectControl1.Size = new System.Drawing.Size(241, 27);
            this.userSelectControl1.TabIndex = 9;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(86, 3);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(110, 21);
            this.txtUserName.TabIndex = 1;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSetColumn.Location = new System.Drawing.Point(10, 9);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 13;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // dgvSaleList
            // 
            this.dgvSaleList.AllowUserToAddRows = false;
            this.dgvSaleList.AllowUserToDeleteRows = false;
            this.dgvSaleList.AllowUserToOrderColumns = true;
            this.dgvSaleList.AllowUserToResizeRows = false;
            this.dgvSaleList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSaleList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSaleList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSaleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSaleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleList.EnableHeadersVisualStyles = false;
            this.dgvSaleList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvSaleList.Location = new System.Drawing.Point(0, 58);
            this.dgvSaleList.MultiSelect = false;
            this.dgvSaleList.Name = "dgvSaleList";
            this.dgvSaleList.ReadOnly = true;
            this.dgvSaleList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSaleList.RowHeadersVisible = false;
            this.dgvSaleList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvSaleList.RowTemplate.Height = 23;
            this.dgvSaleList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaleList.Size = new System.Drawing.Size(845, 334);
            this.dgvSaleList.Sort = new string[] { "ID", "" };
            this.dgvSaleList.TabIndex = 14;
            this.dgvSaleList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvSaleList_BindingDataSourceChanged);
            this.dgvSaleList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSaleList_CellFormatting);
            // 
            // page_list
            // 
            this.page_list.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(412, 6);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(422, 31);
            this.page_list.TabIndex = 15;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // lbSaleMoney
            // 
            this.lbSaleMoney.AutoSize = true;
            this.lbSaleMoney.BackColor = System.Drawing.Color.Transparent;
            this.lbSaleMoney.Location = new System.Drawing.Point(195, 14);
            this.lbSaleMoney.Name = "lbSaleMoney";
            this.lbSaleMoney.Size = new System.Drawing.Size(29, 12);
            this.lbSaleMoney.TabIndex = 62;
            this.lbSaleMoney.Text = "0.00";
            // 
            // lbExplain
            // 
            this.lbExplain.AutoSize = true;
            this.lbExplain.BackColor = System.Drawing.Color.Transparent;
            this.lbExplain.Location = new System.Drawing.Point(100, 14);
            this.lbExplain.Name = "lbExplain";
            this.lbExplain.Size = new System.Drawing.Size(77, 12);
            this.lbExplain.TabIndex = 61;
            this.lbExplain.Text = "销 售 金 额:";
            // 
            // frmSaleStaticList
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 479);
            this.Name = "frmSaleStaticList";
            this.ShowIcon = false;
            this.Text = "销售详细信息";
            this.Load += new System.EventHandler(this.frmSaleStaticList_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.userSelectControl1.ResumeLayout(false);
            this.userSelectControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Button btnGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnReport;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBSubType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBMiType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBBType;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl userSelectControl1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUserName;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvSaleList;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private System.Windows.Forms.Label lbSaleMoney;
        private System.Windows.Forms.Label lbExplain;
    }
}
