namespace Evsatra.Frm.GSPManage.MainTain
{
    partial class frmDetail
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
            this.btnDel = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.lblUseful = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblMakerName = new System.Windows.Forms.Label();
            this.lblMTDate = new System.Windows.Forms.Label();
            this.lblMTStyle = new System.Windows.Forms.Label();
            this.lblMTNo = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.dgvMTList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTRetailStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quality = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Solution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbChkState = new System.Windows.Forms.Label();
            this.bgwBackup = new System.ComponentModel.BackgroundWorker();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.lbChkState);
            this.panelData.Controls.Add(this.dgvMTList);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(860, 378);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnAudit);
            this.panelBottom_Base.Controls.Add(this.btnDel);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 425);
            this.panelBottom_Base.Size = new System.Drawing.Size(861, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnDel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnAudit, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(105, 14);
            this.lbTitle.Text = "养护单基础信息";
            this.lbTitle.Click += new System.EventHandler(this.lbTitle_Click);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(851, 0);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(42, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(830, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(861, 47);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(685, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 46;
            this.btnDel.Text = "删  除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(766, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "关  闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Location = new System.Drawing.Point(685, 6);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 47;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.gbMain.Controls.Add(this.lblUseful);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.lblRemark);
            this.gbMain.Controls.Add(this.lblMakerName);
            this.gbMain.Controls.Add(this.lblMTDate);
            this.gbMain.Controls.Add(this.lblMTStyle);
            this.gbMain.Controls.Add(this.lblMTNo);
            this.gbMain.Controls.Add(this.labelBase7);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.labelBase8);
            this.gbMain.Controls.Add(this.labelBase3);
            this.gbMain.Controls.Add(this.labelBase1);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(860, 88);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // lblUseful
            // 
            this.lblUseful.AutoSize = true;
            this.lblUseful.Location = new System.Drawing.Point(384, 57);
            this.lblUseful.Name = "lblUseful";
            this.lblUseful.Size = new System.Drawing.Size(65, 12);
            this.lblUseful.TabIndex = 53;
            this.lblUseful.Text = "labelBase4";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(289, 58);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(83, 12);
            this.labelBase4.TabIndex = 52;
            this.labelBase4.Text = "效期间隔时间:";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(671, 57);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(65, 12);
            this.lblRemark.TabIndex = 51;
            this.lblRemark.Text = "labelBase4";
            // 
            // lblMakerName
            // 
            this.lblMakerName.AutoSize = true;
            this.lblMakerName.Location = new System.Drawing.Point(384, 30);
            this.lblMakerName.Name = "lblMakerName";
            this.lblMakerName.Size = new System.Drawing.Size(65, 12);
            this.lblMakerName.TabIndex = 50;
            this.lblMakerName.Text = "labelBase4";
            // 
            // lblMTDate
            // 
            this.lblMTDate.AutoSize = true;
            this.lblMTDate.Location = new System.Drawing.Point(671, 30);
            this.lblMTDate.Name = "lblMTDate";
            this.lblMTDate.Size = new System.Drawing.Size(65, 12);
            this.lblMTDate.TabIndex = 49;
            this.lblMTDate.Text = "labelBase4";
            // 
            // lblMTStyle
            // 
            this.lblMTStyle.AutoSize = true;
            this.lblMTStyle.Location = new System.Drawing.Point(97, 57);
            this.lblMTStyle.Name = "lblMTStyle";
            this.lblMTStyle.Size = new System.Drawing.Size(65, 12);
            this.lblMTStyle.TabIndex = 48;
            this.lblMTStyle.Text = "labelBase4";
            // 
            // lblMTNo
            // 
            this.lblMTNo.AutoSize = true;
            this.lblMTNo.Location = new System.Drawing.Point(97, 30);
            this.lblMTNo.Name = "lblMTNo";
            this.lblMTNo.Size = new System.Drawing.Size(65, 12);
            this.lblMTNo.TabIndex = 47;
            this.lblMTNo.Text = "labelBase4";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(630, 57);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(35, 12);
            this.labelBase7.TabIndex = 46;
            this.labelBase7.Text = "备注:";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(32, 58);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 44;
            this.labelBase2.Text = "养护方式:";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(325, 30);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(47, 12);
            this.labelBase8.TabIndex = 43;
            this.labelBase8.Text = "养护人:";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(606, 30);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 42;
            this.labelBase3.Text = "养护日期:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(32, 30);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 45;
            this.labelBase1.Text = "养护单号:";
            // 
            // dgvMTList
            // 
            this.dgvMTList.AllowDrop = true;
            this.dgvMTList.AllowUserToAddRows = false;
            this.dgvMTList.AllowUserToDeleteRows = false;
            this.dgvMTList.AllowUserToOrderColumns = true;
            this.dgvMTList.AllowUserToResizeRows = false;
            this.dgvMTList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMTList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMTList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMTList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMTList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.GoodName,
            this.BatchNo,
            this.ApvNo,
            this.Style,
            this.DoseType,
            this.Factory,
            this.MftDate,
            this.UsefulDate,
            this.MTStkQty,
            this.Unit,
            this.MTRetailStkQty,
            this.RetailUnit,
            this.Quality,
            this.Solution,
            this.Result,
            this.Remark,
            this.ProductName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMTList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMTList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMTList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMTList.EnableHeadersVisualStyles = false;
            this.dgvMTList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvMTList.Location = new System.Drawing.Point(0, 88);
            this.dgvMTList.MultiSelect = false;
            this.dgvMTList.Name = "dgvMTList";
            this.dgvMTList.ReadOnly = true;
            this.dgvMTList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMTList.RowHeadersVisible = false;
            this.dgvMTList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMTList.RowTemplate.Height = 23;
            this.dgvMTList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMTList.Size = new System.Drawing.Size(860, 290);
            this.dgvMTList.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvMTList.TabIndex = 43;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // DoseType
            // 
            this.DoseType.DataPropertyName = "DoseType";
            this.DoseType.HeaderText = "剂型";
            this.DoseType.Name = "DoseType";
            this.DoseType.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            // 
            // MftDate
            // 
            this.MftDate.DataPropertyName = "MftDate";
            this.MftDate.HeaderText = "生产日期";
            this.MftDate.Name = "MftDate";
            this.MftDate.ReadOnly = true;
            // 
            // UsefulDate
            // 
            this.UsefulDate.DataPropertyName = "UsefulDate";
            this.UsefulDate.HeaderText = "有效期";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.ReadOnly = true;
            // 
            // MTStkQty
            // 
            this.MTStkQty.DataPropertyName = "MTStkQty";
            this.MTStkQty.HeaderText = "养护库存量";
            this.MTStkQty.Name = "MTStkQty";
            this.MTStkQty.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "主单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // MTRetailStkQty
            // 
            this.MTRetailStkQty.DataPropertyName = "MTRetailStkQty";
            this.MTRetailStkQty.HeaderText = "养护拆零库存量";
            this.MTRetailStkQty.Name = "MTRetailStkQty";
            this.MTRetailStkQty.ReadOnly = true;
            // 
            // RetailUnit
            // 
            this.RetailUnit.DataPropertyName = "RetailUnit";
            this.RetailUnit.HeaderText = "拆零单位";
            this.RetailUnit.Name = "RetailUnit";
            this.RetailUnit.ReadOnly = true;
            // 
            // Quality
            // 
            this.Quality.DataPropertyName = "Quality";
            this.Quality.HeaderText = "质量状况";
            this.Quality.Name = "Quality";
            this.Quality.ReadOnly = true;
            this.Quality.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Solution
            // 
            this.Solution.DataPropertyName = "Solution";
            this.Solution.HeaderText = "处理意见";
            this.Solution.Name = "Solution";
            this.Solution.ReadOnly = true;
            this.Solution.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Result
            // 
            this.Result.DataPropertyName = "Result";
            this.Result.HeaderText = "处理结果";
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "通用名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(761, 325);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 46;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // bgwBackup
            // 
            this.bgwBackup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBackup_DoWork);
            this.bgwBackup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBackup_RunWorkerCompleted);
            // 
            // frmDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(861, 463);
            this.Name = "frmDetail";
            this.Text = "养护单基础信息";
            this.Load += new System.EventHandler(this.frmDetal_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Label lblUseful;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblMakerName;
        private System.Windows.Forms.Label lblMTDate;
        private System.Windows.Forms.Label lblMTStyle;
        private System.Windows.Forms.Label lblMTNo;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvMTList;
        private System.Windows.Forms.Label lbChkState;
        private System.ComponentModel.BackgroundWorker bgwBackup;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTRetailStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quality;
        private System.Windows.Forms.DataGridViewTextBoxColumn Solution;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
    }
}
