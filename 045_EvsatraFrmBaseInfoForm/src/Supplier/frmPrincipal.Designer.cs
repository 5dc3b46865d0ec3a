namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    partial class frmPrincipal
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtPrincipal = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnSelSupplier = new System.Windows.Forms.Button();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbSupplier = new System.Windows.Forms.Label();
            this.lbCardNo = new System.Windows.Forms.Label();
            this.txtCardNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbPrincipal = new System.Windows.Forms.Label();
            this.dgvPrincipal = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_List = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrincipalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrincipalRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrincipal)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtPrincipal);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.btnSelSupplier);
            this.panelTop.Controls.Add(this.txtSupplier);
            this.panelTop.Controls.Add(this.lbSupplier);
            this.panelTop.Controls.Add(this.lbCardNo);
            this.panelTop.Controls.Add(this.txtCardNo);
            this.panelTop.Controls.Add(this.lbPrincipal);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(792, 35);
            this.panelTop.TabIndex = 0;
            // 
            // txtPrincipal
            // 
            this.txtPrincipal.Location = new System.Drawing.Point(59, 6);
            this.txtPrincipal.Name = "txtPrincipal";
            this.txtPrincipal.Size = new System.Drawing.Size(121, 21);
            this.txtPrincipal.TabIndex = 2;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(711, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 7;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnSelSupplier
            // 
            this.btnSelSupplier.Location = new System.Drawing.Point(590, 5);
            this.btnSelSupplier.Name = "btnSelSupplier";
            this.btnSelSupplier.Size = new System.Drawing.Size(31, 23);
            this.btnSelSupplier.TabIndex = 6;
            this.btnSelSupplier.Text = "...";
            this.btnSelSupplier.UseVisualStyleBackColor = true;
            this.btnSelSupplier.Click += new System.EventHandler(this.btnSelSupplier_Click);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(440, 6);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(150, 21);
            this.txtSupplier.TabIndex = 5;
            // 
            // lbSupplier
            // 
            this.lbSupplier.AutoSize = true;
            this.lbSupplier.Location = new System.Drawing.Point(393, 10);
            this.lbSupplier.Name = "lbSupplier";
            this.lbSupplier.Size = new System.Drawing.Size(47, 12);
            this.lbSupplier.TabIndex = 4;
            this.lbSupplier.Text = "供应商:";
            // 
            // lbCardNo
            // 
            this.lbCardNo.AutoSize = true;
            this.lbCardNo.Location = new System.Drawing.Point(199, 10);
            this.lbCardNo.Name = "lbCardNo";
            this.lbCardNo.Size = new System.Drawing.Size(59, 12);
            this.lbCardNo.TabIndex = 3;
            this.lbCardNo.Text = "身份证号:";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(258, 6);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(116, 21);
            this.txtCardNo.TabIndex = 2;
            // 
            // lbPrincipal
            // 
            this.lbPrincipal.AutoSize = true;
            this.lbPrincipal.Location = new System.Drawing.Point(12, 10);
            this.lbPrincipal.Name = "lbPrincipal";
            this.lbPrincipal.Size = new System.Drawing.Size(47, 12);
            this.lbPrincipal.TabIndex = 0;
            this.lbPrincipal.Text = "委托人:";
            // 
            // dgvPrincipal
            // 
            this.dgvPrincipal.AllowUserToAddRows = false;
            this.dgvPrincipal.AllowUserToDeleteRows = false;
            this.dgvPrincipal.AllowUserToResizeRows = false;
            this.dgvPrincipal.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPrincipal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrincipal.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvPrincipal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrincipal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.PrincipalName,
            this.IDNo,
            this.SupplierID,
            this.SupplierName,
            this.PrincipalRange,
            this.StartDate,
            this.UsefulDate,
            this.CreateID,
            this.CreateName,
            this.CreateTime});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.Wheat;
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrincipal.DefaultCellStyle = defaultCellStyle;
            this.dgvPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrincipal.EnableHeadersVisualStyles = false;
            this.dgvPrincipal.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvPrincipal.Location = new System.Drawing.Point(0, 35);
            this.dgvPrincipal.MultiSelect = false;
            this.dgvPrincipal.Name = "dgvPrincipal";
            this.dgvPrincipal.ReadOnly = true;
            this.dgvPrincipal.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.SystemColors.Window;
            rowHeaderCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrincipal.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dgvPrincipal.RowHeadersVisible = false;
            this.dgvPrincipal.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvPrincipal.RowTemplate.Height = 23;
            this.dgvPrincipal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrincipal.Size = new System.Drawing.Size(792, 396);
            this.dgvPrincipal.Sort = new string[] {
        "ID",
        ""};
            this.dgvPrincipal.TabIndex = 1;
            this.dgvPrincipal.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvPrincipal_BindingDataSourceChanged);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_List);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 431);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(792, 35);
            this.panelBottom.TabIndex = 2;
            // 
            // page_List
            // 
            this.page_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page_List.BackColor = System.Drawing.Color.Transparent;
            this.page_List.BtnTextNext = "下页";
            this.page_List.BtnTextPrevious = "上页";
            this.page_List.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page_List.Location = new System.Drawing.Point(356, 2);
            this.page_List.Name = "page_List";
            this.page_List.PageCount = 0;
            this.page_List.PageSize = 15;
            this.page_List.RecordCount = 0;
            this.page_List.Size = new System.Drawing.Size(433, 31);
            this.page_List.TabIndex = 0;
            this.page_List.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page_List.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_List_PageIndexChanged);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "委托人编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // PrincipalName
            // 
            this.PrincipalName.DataPropertyName = "PrincipalName";
            this.PrincipalName.HeaderText = "委托人";
            this.PrincipalName.Name = "PrincipalName";
            this.PrincipalName.ReadOnly = true;
            // 
            // IDNo
            // 
            this.IDNo.DataPropertyName = "IDNo";
            this.IDNo.HeaderText = "身份证号";
            this.IDNo.Name = "IDNo";
            this.IDNo.ReadOnly = true;
            this.IDNo.Width = 200;
            // 
            // SupplierID
            // 
            this.SupplierID.DataPropertyName = "SupplierID";
            this.SupplierID.HeaderText = "供商ID";
            this.SupplierID.Name = "SupplierID";
            this.SupplierID.ReadOnly = true;
            this.SupplierID.Visible = false;
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "供应商";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Width = 200;
            // 
            // PrincipalRange
            // 
            this.PrincipalRange.DataPropertyName = "PrincipalRange";
            this.PrincipalRange.HeaderText = "委托范围";
            this.PrincipalRange.Name = "PrincipalRange";
            this.PrincipalRange.ReadOnly = true;
            this.PrincipalRange.Width = 300;
            // 
            // StartDate
            // 
            this.StartDate.DataPropertyName = "StartDate";
            this.StartDate.HeaderText = "委托起始日期";
            this.StartDate.Name = "StartDate";
            this.StartDate.ReadOnly = true;
            // 
            // UsefulDate
            // 
            this.UsefulDate.DataPropertyName = "UsefulDate";
            this.UsefulDate.HeaderText = "委托有效期";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.ReadOnly = true;
            // 
            // CreateID
            // 
            this.CreateID.DataPropertyName = "CreateID";
            this.CreateID.HeaderText = "创建人ID";
            this.CreateID.Name = "CreateID";
            this.CreateID.ReadOnly = true;
            this.CreateID.Visible = false;
            // 
            // CreateName
            // 
            this.CreateName.DataPropertyName = "CreateName";
            this.CreateName.HeaderText = "创建人名称";
            this.CreateName.Name = "CreateName";
            this.CreateName.ReadOnly = true;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "创建时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            this.CreateTime.Width = 150;
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 466);
            this.Controls.Add(this.dgvPrincipal);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmPrincipal";
            this.ShowIcon = false;
            this.Text = "委托人";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrincipal)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbPrincipal;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCardNo;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnSelSupplier;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label lbSupplier;
        private System.Windows.Forms.Label lbCardNo;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvPrincipal;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPrincipal;
        private System.Windows.Forms.Panel panelBottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_List;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrincipalName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrincipalRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
    }
}
