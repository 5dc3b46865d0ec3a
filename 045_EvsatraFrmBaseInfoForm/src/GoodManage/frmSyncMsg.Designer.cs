namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    partial class FrmSyncMsg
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSyncMsg));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.btnCancel = new System.Windows.Forms.Button();
            this.splitContainerList = new System.Windows.Forms.SplitContainer();
            this.dgvGoodList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.btnConcelSync = new System.Windows.Forms.Button();
            this.btnHandSync = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSync = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConvertRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerList)).BeginInit();
            this.splitContainerList.Panel1.SuspendLayout();
            this.splitContainerList.Panel2.SuspendLayout();
            this.splitContainerList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodList)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.IsSplitterFixed = true;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerMain.Panel1.Controls.Add(this.label1);
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerList);
            this.splitContainerMain.Size = new System.Drawing.Size(831, 485);
            this.splitContainerMain.SplitterDistance = 69;
            this.splitContainerMain.SplitterWidth = 1;
            this.splitContainerMain.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(729, 8);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 22);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // splitContainerList
            // 
            this.splitContainerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerList.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerList.IsSplitterFixed = true;
            this.splitContainerList.Location = new System.Drawing.Point(0, 0);
            this.splitContainerList.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainerList.Name = "splitContainerList";
            this.splitContainerList.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerList.Panel1.Controls.Add(this.dgvGoodList);
            this.splitContainerList.Panel2.Controls.Add(this.btnCancel);
            this.splitContainerList.Panel2.Controls.Add(this.btnConcelSync);
            this.splitContainerList.Panel2.Controls.Add(this.btnHandSync);
            this.splitContainerList.Size = new System.Drawing.Size(831, 415);
            this.splitContainerList.SplitterDistance = 380;
            this.splitContainerList.SplitterWidth = 1;
            this.splitContainerList.TabIndex = 5;
            // 
            // dgvGoodList
            // 
            this.dgvGoodList.AllowUserToAddRows = false;
            this.dgvGoodList.AllowUserToDeleteRows = false;
            this.dgvGoodList.AllowUserToResizeRows = false;
            this.dgvGoodList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGoodList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGoodList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvGoodList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.IsSync,
            this.GoodName,
            this.GbCode,
            this.ApvNo,
            this.Factory,
            this.Style,
            this.DoesType,
            this.ConvertRate,
            this.GoodStdCode,
            this.GoodBarCode,
            this.Unit});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.Wheat;
            cellStyle.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGoodList.DefaultCellStyle = cellStyle;
            this.dgvGoodList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvGoodList.EnableHeadersVisualStyles = false;
            this.dgvGoodList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvGoodList.Location = new System.Drawing.Point(0, 0);
            this.dgvGoodList.MultiSelect = false;
            this.dgvGoodList.Name = "dgvGoodList";
            this.dgvGoodList.ReadOnly = true;
            this.dgvGoodList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Window;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvGoodList.RowHeadersVisible = false;
            this.dgvGoodList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvGoodList.RowTemplate.Height = 23;
            this.dgvGoodList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoodList.Size = new System.Drawing.Size(831, 380);
            this.dgvGoodList.Sort = new string[] {
        "VID",
        ""};
            this.dgvGoodList.TabIndex = 4;
            this.dgvGoodList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvGoodList_BindingDataSourceChanged);
            this.dgvGoodList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGoodList_CellFormatting);
            this.dgvGoodList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGoodList_CellMouseDoubleClick);
            this.dgvGoodList.CurrentCellChanged += new System.EventHandler(this.dgvGoodList_CurrentCellChanged);
            // 
            // btnConcelSync
            // 
            this.btnConcelSync.Enabled = false;
            this.btnConcelSync.Location = new System.Drawing.Point(101, 8);
            this.btnConcelSync.Margin = new System.Windows.Forms.Padding(2);
            this.btnConcelSync.Name = "btnConcelSync";
            this.btnConcelSync.Size = new System.Drawing.Size(82, 22);
            this.btnConcelSync.TabIndex = 53;
            this.btnConcelSync.Text = "取消匹配";
            this.btnConcelSync.UseVisualStyleBackColor = true;
            this.btnConcelSync.Click += new System.EventHandler(this.btnConcelSync_Click);
            // 
            // btnHandSync
            // 
            this.btnHandSync.Enabled = false;
            this.btnHandSync.Location = new System.Drawing.Point(11, 8);
            this.btnHandSync.Margin = new System.Windows.Forms.Padding(2);
            this.btnHandSync.Name = "btnHandSync";
            this.btnHandSync.Size = new System.Drawing.Size(82, 22);
            this.btnHandSync.TabIndex = 9;
            this.btnHandSync.Text = "手动匹配";
            this.btnHandSync.UseVisualStyleBackColor = true;
            this.btnHandSync.Click += new System.EventHandler(this.btnHandSync_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.label1.Location = new System.Drawing.Point(345, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "自动匹配结果";
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Visible = false;
            // 
            // IsSync
            // 
            this.IsSync.DataPropertyName = "IsSync";
            this.IsSync.HeaderText = "匹配结果";
            this.IsSync.Name = "IsSync";
            this.IsSync.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "药品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodName.Width = 180;
            // 
            // GbCode
            // 
            this.GbCode.DataPropertyName = "GbCode";
            this.GbCode.HeaderText = "本位码";
            this.GbCode.Name = "GbCode";
            this.GbCode.ReadOnly = true;
            this.GbCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ApvNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Factory.Width = 180;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            this.DoesType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ConvertRate
            // 
            this.ConvertRate.DataPropertyName = "ConvertRate";
            this.ConvertRate.HeaderText = "包装数量";
            this.ConvertRate.Name = "ConvertRate";
            this.ConvertRate.ReadOnly = true;
            this.ConvertRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodStdCode.Visible = false;
            // 
            // GoodBarCode
            // 
            this.GoodBarCode.DataPropertyName = "GoodBarCode";
            this.GoodBarCode.HeaderText = "条形码";
            this.GoodBarCode.Name = "GoodBarCode";
            this.GoodBarCode.ReadOnly = true;
            this.GoodBarCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // FrmSyncMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 485);
            this.Controls.Add(this.splitContainerMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmSyncMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自动匹配结果";
            this.Load += new System.EventHandler(this.frmSyncMsg_Load);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerList.Panel1.ResumeLayout(false);
            this.splitContainerList.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerList)).EndInit();
            this.splitContainerList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.Button btnHandSync;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvGoodList;
        private System.Windows.Forms.SplitContainer splitContainerList;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnConcelSync;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSync;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConvertRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
    }
}
