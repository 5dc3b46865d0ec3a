namespace Evsatra.Frm.AppSale.Retail
{
    partial class frmRetail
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
            this.dgvExBatch = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.clmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewRetailsPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastMdfTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailsStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExit = new CCWin.SkinControl.SkinButton();
            this.btnRetail = new CCWin.SkinControl.SkinButton();
            this.panelTop = new CCWin.SkinControl.SkinPanel();
            this.panelBottom = new CCWin.SkinControl.SkinPanel();
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblMonCode = new CCWin.SkinControl.SkinLabel();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExBatch)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.panelBottom);
            this.panelData.Controls.Add(this.panelTop);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Controls.Add(this.btnRetail);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnRetail, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(287, 14);
            this.lbTitle.Text = "对选中的批次商品进行拆零操作，默认拆一个";
            // 
            // dgvExBatch
            // 
            this.dgvExBatch.AllowUserToResizeRows = false;
            this.dgvExBatch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvExBatch.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExBatch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExBatch.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExBatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmBatchNo,
            this.ID,
            this.NewRetailsPurcPrice,
            this.FirstCreateTime,
            this.LastMdfTime,
            this.GoodCode,
            this.GoodStdCode,
            this.MftDate,
            this.UsefulDate,
            this.StkQty,
            this.RetailsStkQty,
            this.NewPurcPrice});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExBatch.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExBatch.EnableHeadersVisualStyles = false;
            this.dgvExBatch.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExBatch.Location = new System.Drawing.Point(0, 0);
            this.dgvExBatch.MultiSelect = false;
            this.dgvExBatch.Name = "dgvExBatch";
            this.dgvExBatch.ReadOnly = true;
            this.dgvExBatch.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExBatch.RowHeadersVisible = false;
            this.dgvExBatch.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExBatch.RowTemplate.Height = 23;
            this.dgvExBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExBatch.Size = new System.Drawing.Size(425, 176);
            this.dgvExBatch.Sort = new string[] {
        "ID",
        ""};
            this.dgvExBatch.StandardTab = true;
            this.dgvExBatch.TabIndex = 1;
            this.dgvExBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvExBatch_KeyDown);
            // 
            // clmBatchNo
            // 
            this.clmBatchNo.DataPropertyName = "BatchNo";
            this.clmBatchNo.HeaderText = "批号";
            this.clmBatchNo.Name = "clmBatchNo";
            this.clmBatchNo.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "auto_increment";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // NewRetailsPurcPrice
            // 
            this.NewRetailsPurcPrice.DataPropertyName = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.HeaderText = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.Name = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.ReadOnly = true;
            this.NewRetailsPurcPrice.Visible = false;
            // 
            // FirstCreateTime
            // 
            this.FirstCreateTime.DataPropertyName = "FirstCreateTime";
            this.FirstCreateTime.HeaderText = "FirstCreateTime";
            this.FirstCreateTime.Name = "FirstCreateTime";
            this.FirstCreateTime.ReadOnly = true;
            this.FirstCreateTime.Visible = false;
            // 
            // LastMdfTime
            // 
            this.LastMdfTime.DataPropertyName = "LastMdfTime";
            this.LastMdfTime.HeaderText = "LastMdfTime";
            this.LastMdfTime.Name = "LastMdfTime";
            this.LastMdfTime.ReadOnly = true;
            this.LastMdfTime.Visible = false;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "GoodCode";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Visible = false;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "GoodStdCode";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.Visible = false;
            // 
            // MftDate
            // 
            this.MftDate.DataPropertyName = "MftDate";
            this.MftDate.HeaderText = "MftDate";
            this.MftDate.Name = "MftDate";
            this.MftDate.ReadOnly = true;
            this.MftDate.Visible = false;
            // 
            // UsefulDate
            // 
            this.UsefulDate.DataPropertyName = "UsefulDate";
            this.UsefulDate.HeaderText = "有效期";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.ReadOnly = true;
            // 
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "库存";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            // 
            // RetailsStkQty
            // 
            this.RetailsStkQty.DataPropertyName = "RetailsStkQty";
            this.RetailsStkQty.HeaderText = "拆零库存";
            this.RetailsStkQty.Name = "RetailsStkQty";
            this.RetailsStkQty.ReadOnly = true;
            this.RetailsStkQty.Visible = false;
            // 
            // NewPurcPrice
            // 
            this.NewPurcPrice.DataPropertyName = "NewPurcPrice";
            this.NewPurcPrice.HeaderText = "NewPurcPrice";
            this.NewPurcPrice.Name = "NewPurcPrice";
            this.NewPurcPrice.ReadOnly = true;
            this.NewPurcPrice.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(336, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 39;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnRetail
            // 
            this.btnRetail.Location = new System.Drawing.Point(255, 6);
            this.btnRetail.Name = "btnRetail";
            this.btnRetail.Size = new System.Drawing.Size(75, 23);
            this.btnRetail.TabIndex = 38;
            this.btnRetail.Text = "拆  零";
            this.btnRetail.UseVisualStyleBackColor = true;
            this.btnRetail.Click += new System.EventHandler(this.btnRetail_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtMonCode);
            this.panelTop.Controls.Add(this.lblMonCode);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(425, 44);
            this.panelTop.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.dgvExBatch);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(0, 44);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(425, 176);
            this.panelBottom.TabIndex = 3;
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(64, 14);
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.Size = new System.Drawing.Size(120, 21);
            this.txtMonCode.TabIndex = 56;
            // 
            // lblMonCode
            // 
            this.lblMonCode.AutoSize = true;
            this.lblMonCode.Location = new System.Drawing.Point(11, 17);
            this.lblMonCode.Name = "lblMonCode";
            this.lblMonCode.Size = new System.Drawing.Size(53, 12);
            this.lblMonCode.TabIndex = 57;
            this.lblMonCode.Text = "监管码：";
            // 
            // frmRetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(426, 305);
            this.Name = "frmRetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "拆零管理";
            this.Load += new System.EventHandler(this.frmRetail_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExBatch)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExBatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewRetailsPurcPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastMdfTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailsStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewPurcPrice;
        private CCWin.SkinControl.SkinButton btnExit;
        private CCWin.SkinControl.SkinButton btnRetail;
        private CCWin.SkinControl.SkinPanel panelBottom;
        private CCWin.SkinControl.SkinPanel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMonCode;
        private CCWin.SkinControl.SkinLabel lblMonCode;
    }
}
