namespace Evsatra.Common.UserDataCrl.SetCol
{
    partial class frmSetDgvCol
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
            this.btnSure = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvDataCol = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.btnGetDgvInfo = new System.Windows.Forms.Button();
            this.CustomColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnHeaderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSqo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsLockCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFormula = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnResetName = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataCol)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvDataCol);
            this.panelData.Size = new System.Drawing.Size(615, 301);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(82, 14);
            this.lbTitle.Text = "设定数据列";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnResetName);
            this.panelBottom_Base.Controls.Add(this.btnGetDgvInfo);
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 348);
            this.panelBottom_Base.Size = new System.Drawing.Size(617, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnGetDgvInfo, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnResetName, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(617, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(588, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(607, 0);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.Location = new System.Drawing.Point(438, 8);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 2;
            this.btnSure.Text = "确  定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(519, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgvDataCol
            // 
            this.dgvDataCol.AllowUserToAddRows = false;
            this.dgvDataCol.AllowUserToDeleteRows = false;
            this.dgvDataCol.AllowUserToResizeRows = false;
            this.dgvDataCol.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDataCol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDataCol.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataCol.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDataCol.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataCol.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CustomColumnName,
            this.ColumnHeaderName,
            this.ColumnWidth,
            this.ColumnSqo,
            this.ColumnVisible,
            this.IsLockCol,
            this.ID,
            this.ColumnName,
            this.DgvName,
            this.clmFormula});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDataCol.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDataCol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataCol.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDataCol.EnableHeadersVisualStyles = false;
            this.dgvDataCol.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvDataCol.Location = new System.Drawing.Point(0, 0);
            this.dgvDataCol.MultiSelect = false;
            this.dgvDataCol.Name = "dgvDataCol";
            this.dgvDataCol.ReadOnly = true;
            this.dgvDataCol.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataCol.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDataCol.RowHeadersVisible = false;
            this.dgvDataCol.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvDataCol.RowTemplate.Height = 23;
            this.dgvDataCol.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataCol.Size = new System.Drawing.Size(615, 301);
            this.dgvDataCol.Sort = new string[] {
        "ColumnName",
        ""};
            this.dgvDataCol.TabIndex = 0;
            this.dgvDataCol.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvDataCol_BindingDataSourceChanged);
            this.dgvDataCol.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDataCol_EditingControlShowing);
            this.dgvDataCol.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDataCol_DataError);
            // 
            // btnGetDgvInfo
            // 
            this.btnGetDgvInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGetDgvInfo.Location = new System.Drawing.Point(23, 8);
            this.btnGetDgvInfo.Name = "btnGetDgvInfo";
            this.btnGetDgvInfo.Size = new System.Drawing.Size(123, 23);
            this.btnGetDgvInfo.TabIndex = 2;
            this.btnGetDgvInfo.Text = "获取界面列信息";
            this.btnGetDgvInfo.UseVisualStyleBackColor = true;
            this.btnGetDgvInfo.Click += new System.EventHandler(this.btnGetDgvInfo_Click);
            // 
            // CustomColumnName
            // 
            this.CustomColumnName.DataPropertyName = "CustomColumnName";
            this.CustomColumnName.HeaderText = "自定义列名";
            this.CustomColumnName.Name = "CustomColumnName";
            this.CustomColumnName.ReadOnly = true;
            // 
            // ColumnHeaderName
            // 
            this.ColumnHeaderName.DataPropertyName = "ColumnHeaderName";
            this.ColumnHeaderName.HeaderText = "默认列名";
            this.ColumnHeaderName.Name = "ColumnHeaderName";
            this.ColumnHeaderName.ReadOnly = true;
            // 
            // ColumnWidth
            // 
            this.ColumnWidth.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnWidth.DataPropertyName = "ColumnWidth";
            this.ColumnWidth.HeaderText = "列 宽";
            this.ColumnWidth.Name = "ColumnWidth";
            this.ColumnWidth.ReadOnly = true;
            // 
            // ColumnSqo
            // 
            this.ColumnSqo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnSqo.DataPropertyName = "ColumnSqo";
            this.ColumnSqo.HeaderText = "顺序号";
            this.ColumnSqo.Name = "ColumnSqo";
            this.ColumnSqo.ReadOnly = true;
            // 
            // ColumnVisible
            // 
            this.ColumnVisible.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnVisible.DataPropertyName = "ColumnVisible";
            this.ColumnVisible.HeaderText = "显 示";
            this.ColumnVisible.Name = "ColumnVisible";
            this.ColumnVisible.ReadOnly = true;
            // 
            // IsLockCol
            // 
            this.IsLockCol.DataPropertyName = "IsLockCol";
            this.IsLockCol.HeaderText = "锁定";
            this.IsLockCol.Name = "IsLockCol";
            this.IsLockCol.ReadOnly = true;
            this.IsLockCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsLockCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IsLockCol.Width = 171;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // ColumnName
            // 
            this.ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnName.DataPropertyName = "ColumnName";
            this.ColumnName.HeaderText = "列 名";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Visible = false;
            // 
            // DgvName
            // 
            this.DgvName.DataPropertyName = "DgvName";
            this.DgvName.HeaderText = "所属Dgv";
            this.DgvName.Name = "DgvName";
            this.DgvName.ReadOnly = true;
            this.DgvName.Visible = false;
            // 
            // clmFormula
            // 
            this.clmFormula.DataPropertyName = "Formula";
            this.clmFormula.HeaderText = "汇总公式";
            this.clmFormula.Name = "clmFormula";
            this.clmFormula.ReadOnly = true;
            this.clmFormula.Visible = false;
            // 
            // btnResetName
            // 
            this.btnResetName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetName.Location = new System.Drawing.Point(163, 8);
            this.btnResetName.Name = "btnResetName";
            this.btnResetName.Size = new System.Drawing.Size(115, 23);
            this.btnResetName.TabIndex = 3;
            this.btnResetName.Text = "还原为默认列名";
            this.btnResetName.UseVisualStyleBackColor = true;
            this.btnResetName.Click += new System.EventHandler(this.btnResetName_Click);
            // 
            // frmSetDgvCol
            // 
            this.AcceptButton = this.btnSure;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(617, 388);
            this.Name = "frmSetDgvCol";
            this.Text = "设定数据列";
            this.Load += new System.EventHandler(this.frmSetDgvCol_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataCol)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgv;
        private DevExpress.XtraGrid.Views.Grid.GridView dev;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnCancel;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvDataCol;
        private System.Windows.Forms.Button btnGetDgvInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnHeaderName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSqo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnVisible;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsLockCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvName;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmFormula;
        private System.Windows.Forms.Button btnResetName;
    }
}
