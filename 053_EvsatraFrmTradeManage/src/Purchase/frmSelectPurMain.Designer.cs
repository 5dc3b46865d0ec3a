namespace Evsatra.Frm.TradeManage.Purchase
{
    partial class frmSelectPurMain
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPurMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.pnlBTop = new System.Windows.Forms.Panel();
            this.btnSupplierS = new System.Windows.Forms.Button();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.tsTime = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnBSearch = new System.Windows.Forms.Button();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnSupplier = new System.Windows.Forms.Button();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.txtPurNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.cbPurManName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurMain)).BeginInit();
            this.pnlBTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvPurMain);
            this.panelData.Controls.Add(this.pnlBTop);
            this.panelData.Size = new System.Drawing.Size(890, 479);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(112, 14);
            this.lbTitle.Text = "请选择采购订单";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Controls.Add(this.btnOk);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 526);
            this.panelBottom_Base.Size = new System.Drawing.Size(892, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOk, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(892, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(863, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(882, 0);
            // 
            // dgvPurMain
            // 
            this.dgvPurMain.AllowUserToOrderColumns = true;
            this.dgvPurMain.AllowUserToResizeRows = false;
            this.dgvPurMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPurMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPurMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPurMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPurMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurMain.EnableHeadersVisualStyles = false;
            this.dgvPurMain.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvPurMain.Location = new System.Drawing.Point(0, 68);
            this.dgvPurMain.MultiSelect = false;
            this.dgvPurMain.Name = "dgvPurMain";
            this.dgvPurMain.ReadOnly = true;
            this.dgvPurMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPurMain.RowHeadersVisible = false;
            this.dgvPurMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPurMain.RowTemplate.Height = 23;
            this.dgvPurMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurMain.Size = new System.Drawing.Size(890, 411);
            this.dgvPurMain.Sort = new string[] {
        "PurNo",
        " "};
            this.dgvPurMain.TabIndex = 63;
            this.dgvPurMain.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvPurMain_BindingDataSourceChanged);
            this.dgvPurMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurMain_CellDoubleClick);
            // 
            // pnlBTop
            // 
            this.pnlBTop.Controls.Add(this.btnSupplierS);
            this.pnlBTop.Controls.Add(this.txtSupplier);
            this.pnlBTop.Controls.Add(this.tsTime);
            this.pnlBTop.Controls.Add(this.btnBSearch);
            this.pnlBTop.Controls.Add(this.labelBase2);
            this.pnlBTop.Controls.Add(this.btnSupplier);
            this.pnlBTop.Controls.Add(this.labelBase6);
            this.pnlBTop.Controls.Add(this.txtPurNo);
            this.pnlBTop.Controls.Add(this.labelBase4);
            this.pnlBTop.Controls.Add(this.labelBase14);
            this.pnlBTop.Controls.Add(this.cbPurManName);
            this.pnlBTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBTop.Location = new System.Drawing.Point(0, 0);
            this.pnlBTop.Name = "pnlBTop";
            this.pnlBTop.Size = new System.Drawing.Size(890, 68);
            this.pnlBTop.TabIndex = 62;
            // 
            // btnSupplierS
            // 
            this.btnSupplierS.Location = new System.Drawing.Point(437, 8);
            this.btnSupplierS.Name = "btnSupplierS";
            this.btnSupplierS.Size = new System.Drawing.Size(27, 23);
            this.btnSupplierS.TabIndex = 61;
            this.btnSupplierS.Text = "...";
            this.btnSupplierS.UseVisualStyleBackColor = true;
            this.btnSupplierS.Click += new System.EventHandler(this.btnSupplierS_Click);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(271, 9);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(160, 21);
            this.txtSupplier.TabIndex = 49;
            // 
            // tsTime
            // 
            this.tsTime.BackColor = System.Drawing.Color.Transparent;
            this.tsTime.customFormat = "yyyy-MM-dd";
            this.tsTime.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.tsTime.Location = new System.Drawing.Point(534, 6);
            this.tsTime.Margin = new System.Windows.Forms.Padding(0);
            this.tsTime.Name = "tsTime";
            this.tsTime.Size = new System.Drawing.Size(263, 25);
            this.tsTime.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.tsTime.TabIndex = 60;
            // 
            // btnBSearch
            // 
            this.btnBSearch.Location = new System.Drawing.Point(719, 39);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 5;
            this.btnBSearch.Text = "查 询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBSearch_Click);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(222, 13);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 58;
            this.labelBase2.Text = "供应商:";
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(403, 8);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 44;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Visible = false;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(5, 13);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 51;
            this.labelBase6.Text = "采购单号:";
            // 
            // txtPurNo
            // 
            this.txtPurNo.Location = new System.Drawing.Point(66, 9);
            this.txtPurNo.Name = "txtPurNo";
            this.txtPurNo.Size = new System.Drawing.Size(129, 21);
            this.txtPurNo.TabIndex = 43;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(17, 44);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(47, 12);
            this.labelBase4.TabIndex = 56;
            this.labelBase4.Text = "采购人:";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(472, 13);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 54;
            this.labelBase14.Text = "采购时间:";
            // 
            // cbPurManName
            // 
            this.cbPurManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurManName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPurManName.FormattingEnabled = true;
            this.cbPurManName.Location = new System.Drawing.Point(66, 40);
            this.cbPurManName.Name = "cbPurManName";
            this.cbPurManName.SelectedValueEX = null;
            this.cbPurManName.SelectedValueEX_Int = null;
            this.cbPurManName.SelectedValueEX_Str = "";
            this.cbPurManName.Size = new System.Drawing.Size(129, 20);
            this.cbPurManName.TabIndex = 46;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(178, 6);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 12;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(16, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "确 定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(97, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // page
            // 
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(458, 5);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(423, 31);
            this.page.TabIndex = 13;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // frmSelectPurMain
            // 
            this.AcceptButton = this.btnBSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(892, 566);
            this.Name = "frmSelectPurMain";
            this.Text = "采购订单信息";
            this.Load += new System.EventHandler(this.frmSelectPurMain_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurMain)).EndInit();
            this.pnlBTop.ResumeLayout(false);
            this.pnlBTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvPurMain;
        private System.Windows.Forms.Panel pnlBTop;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan tsTime;
        private System.Windows.Forms.Button btnBSearch;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.Label labelBase6;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPurNo;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase14;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPurManName;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Button btnSupplierS;
    }
}
