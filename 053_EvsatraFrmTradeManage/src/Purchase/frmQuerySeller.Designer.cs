namespace Evsatra.Frm.TradeManage.Purchase
{
    partial class frmQuerySeller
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvExSeller = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.SupplierType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsFirstApvTable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorpMonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAddSupplier = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtSupplierName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblCustomer = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExSeller)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvExSeller
            // 
            this.dgvExSeller.AllowUserToAddRows = false;
            this.dgvExSeller.AllowUserToDeleteRows = false;
            this.dgvExSeller.AllowUserToOrderColumns = true;
            this.dgvExSeller.AllowUserToResizeRows = false;
            this.dgvExSeller.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvExSeller.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExSeller.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExSeller.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.Transparent;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExSeller.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvExSeller.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExSeller.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SupplierType,
            this.SupplierName,
            this.CreateTime,
            this.IsFirstApvTable,
            this.ID,
            this.EditUserName,
            this.EditTime,
            this.EditUserID,
            this.CorpMonCode});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.Wheat;
            cellStyle.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExSeller.DefaultCellStyle = cellStyle;
            this.dgvExSeller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExSeller.EnableHeadersVisualStyles = false;
            this.dgvExSeller.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExSeller.Location = new System.Drawing.Point(0, 40);
            this.dgvExSeller.MultiSelect = false;
            this.dgvExSeller.Name = "dgvExSeller";
            this.dgvExSeller.ReadOnly = true;
            this.dgvExSeller.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Window;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExSeller.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvExSeller.RowHeadersVisible = false;
            this.dgvExSeller.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExSeller.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExSeller.Size = new System.Drawing.Size(431, 296);
            this.dgvExSeller.Sort = new string[] {
        "ID",
        null};
            this.dgvExSeller.TabIndex = 1;
            this.dgvExSeller.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExSeller_BindingDataSourceChanged);
            this.dgvExSeller.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExSeller_CellFormatting);
            this.dgvExSeller.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvExRole_CellMouseDoubleClick);
            this.dgvExSeller.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvExSeller_CellToolTipTextNeeded);
            this.dgvExSeller.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvExSeller_DataBindingComplete);
            this.dgvExSeller.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvExSeller_KeyDown);
            // 
            // SupplierType
            // 
            this.SupplierType.DataPropertyName = "SupplierType";
            this.SupplierType.HeaderText = "供货单位类型";
            this.SupplierType.Name = "SupplierType";
            this.SupplierType.ReadOnly = true;
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "供货单位名称";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "创建时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            this.CreateTime.Visible = false;
            // 
            // IsFirstApvTable
            // 
            this.IsFirstApvTable.DataPropertyName = "IsFirstApvTable";
            this.IsFirstApvTable.HeaderText = "是否通过审批";
            this.IsFirstApvTable.Name = "IsFirstApvTable";
            this.IsFirstApvTable.ReadOnly = true;
            this.IsFirstApvTable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsFirstApvTable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IsFirstApvTable.Visible = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // EditUserName
            // 
            this.EditUserName.DataPropertyName = "EditUserName";
            this.EditUserName.HeaderText = "修改人";
            this.EditUserName.Name = "EditUserName";
            this.EditUserName.ReadOnly = true;
            this.EditUserName.Visible = false;
            // 
            // EditTime
            // 
            this.EditTime.DataPropertyName = "EditTime";
            this.EditTime.HeaderText = "修改时间";
            this.EditTime.Name = "EditTime";
            this.EditTime.ReadOnly = true;
            this.EditTime.Visible = false;
            // 
            // EditUserID
            // 
            this.EditUserID.DataPropertyName = "EditUserID";
            this.EditUserID.HeaderText = "修改人ID";
            this.EditUserID.Name = "EditUserID";
            this.EditUserID.ReadOnly = true;
            this.EditUserID.Visible = false;
            // 
            // CorpMonCode
            // 
            this.CorpMonCode.DataPropertyName = "CorpMonCode";
            this.CorpMonCode.HeaderText = "监管码";
            this.CorpMonCode.Name = "CorpMonCode";
            this.CorpMonCode.ReadOnly = true;
            this.CorpMonCode.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnAddSupplier);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSure);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 336);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(431, 40);
            this.panel1.TabIndex = 2;
            // 
            // btnAddSupplier
            // 
            this.btnAddSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddSupplier.Location = new System.Drawing.Point(184, 8);
            this.btnAddSupplier.Name = "btnAddSupplier";
            this.btnAddSupplier.Size = new System.Drawing.Size(75, 23);
            this.btnAddSupplier.TabIndex = 2;
            this.btnAddSupplier.Text = "新 增";
            this.btnAddSupplier.UseVisualStyleBackColor = true;
            this.btnAddSupplier.Visible = false;
            this.btnAddSupplier.Click += new System.EventHandler(this.btnAddSupplier_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(346, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.Location = new System.Drawing.Point(266, 8);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 0;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Controls.Add(this.txtSupplierName);
            this.panelTop.Controls.Add(this.lblCustomer);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(431, 40);
            this.panelTop.TabIndex = 0;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Location = new System.Drawing.Point(63, 10);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Size = new System.Drawing.Size(148, 21);
            this.txtSupplierName.TabIndex = 0;
            this.txtSupplierName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplierName_KeyDown);
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(4, 14);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(59, 12);
            this.lblCustomer.TabIndex = 9;
            this.lblCustomer.Text = "供货单位:";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(214, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // frmQuerySeller
            // 
            this.AcceptButton = this.btnSure;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(431, 376);
            this.Controls.Add(this.dgvExSeller);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTop);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuerySeller";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "供货单位选择";
            this.Load += new System.EventHandler(this.frmQuerySeller_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExSeller)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Panel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExSeller;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplierName;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnAddSupplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsFirstApvTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpMonCode;
    }
}
