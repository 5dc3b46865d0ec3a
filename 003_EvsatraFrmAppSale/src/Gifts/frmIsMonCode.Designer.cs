namespace Evsatra.Frm.AppSale.Gifts
{
    partial class frmIsMonCode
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
            this.MonCodeInfo = new CCWin.SkinControl.SkinGroupBox();
            this.btnSure = new CCWin.SkinControl.SkinButton();
            this.txtMonCodeQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label1 = new CCWin.SkinControl.SkinLabel();
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase32 = new CCWin.SkinControl.SkinLabel();
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase42 = new CCWin.SkinControl.SkinLabel();
            this.dgvExBatch = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewRetailsPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastMdfTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailsStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GiftNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new CCWin.SkinControl.SkinButton();
            this.btnCancel = new CCWin.SkinControl.SkinButton();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.MonCodeInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonCodeQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucMonCode1);
            this.panelData.Controls.Add(this.dgvExBatch);
            this.panelData.Controls.Add(this.MonCodeInfo);
            this.panelData.Size = new System.Drawing.Size(706, 338);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnOk);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 385);
            this.panelBottom_Base.Size = new System.Drawing.Size(707, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(697, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(676, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(707, 47);
            // 
            // MonCodeInfo
            // 
            this.MonCodeInfo.BackColor = System.Drawing.Color.Transparent;
            this.MonCodeInfo.Controls.Add(this.btnSure);
            this.MonCodeInfo.Controls.Add(this.txtMonCodeQty);
            this.MonCodeInfo.Controls.Add(this.label1);
            this.MonCodeInfo.Controls.Add(this.txtQuantity);
            this.MonCodeInfo.Controls.Add(this.labelBase32);
            this.MonCodeInfo.Controls.Add(this.txtMonCode);
            this.MonCodeInfo.Controls.Add(this.labelBase42);
            this.MonCodeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.MonCodeInfo.Location = new System.Drawing.Point(0, 0);
            this.MonCodeInfo.Name = "MonCodeInfo";
            this.MonCodeInfo.Size = new System.Drawing.Size(706, 50);
            this.MonCodeInfo.TabIndex = 2;
            this.MonCodeInfo.TabStop = false;
            this.MonCodeInfo.Text = "输入监管码及数量";
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.Location = new System.Drawing.Point(587, 20);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 2;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // txtMonCodeQty
            // 
            this.txtMonCodeQty.Location = new System.Drawing.Point(253, 20);
            this.txtMonCodeQty.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtMonCodeQty.Name = "txtMonCodeQty";
            this.txtMonCodeQty.Size = new System.Drawing.Size(104, 21);
            this.txtMonCodeQty.TabIndex = 1;
            this.txtMonCodeQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(195, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 42;
            this.label1.Text = "扫码数量:";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Enabled = false;
            this.txtQuantity.Location = new System.Drawing.Point(431, 20);
            this.txtQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(104, 21);
            this.txtQuantity.TabIndex = 38;
            this.txtQuantity.ValueChanged += new System.EventHandler(this.txtQuantity_ValueChanged);
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(373, 24);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(59, 12);
            this.labelBase32.TabIndex = 40;
            this.labelBase32.Text = "赠品数量:";
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(55, 20);
            this.txtMonCode.MaxLength = 32;
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.Size = new System.Drawing.Size(129, 21);
            this.txtMonCode.TabIndex = 0;
            this.txtMonCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMonCode_KeyPress);
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(9, 24);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(47, 12);
            this.labelBase42.TabIndex = 39;
            this.labelBase42.Text = "监管码:";
            // 
            // dgvExBatch
            // 
            this.dgvExBatch.AllowUserToAddRows = false;
            this.dgvExBatch.AllowUserToDeleteRows = false;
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
            this.GoodCode,
            this.clmBatchNo,
            this.ID,
            this.NewRetailsPurcPrice,
            this.FirstCreateTime,
            this.LastMdfTime,
            this.GoodStdCode,
            this.MftDate,
            this.UsefulDate,
            this.StkQty,
            this.RetailsStkQty,
            this.NewPurcPrice,
            this.GiftNum});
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
            this.dgvExBatch.Location = new System.Drawing.Point(0, 50);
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
            this.dgvExBatch.Size = new System.Drawing.Size(706, 288);
            this.dgvExBatch.Sort = new string[] {
        "ID",
        ""};
            this.dgvExBatch.StandardTab = true;
            this.dgvExBatch.TabIndex = 7;
            this.dgvExBatch.TabStop = false;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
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
            // 
            // NewPurcPrice
            // 
            this.NewPurcPrice.DataPropertyName = "NewPurcPrice";
            this.NewPurcPrice.HeaderText = "NewPurcPrice";
            this.NewPurcPrice.Name = "NewPurcPrice";
            this.NewPurcPrice.ReadOnly = true;
            this.NewPurcPrice.Visible = false;
            // 
            // GiftNum
            // 
            this.GiftNum.HeaderText = "扫码数量";
            this.GiftNum.Name = "GiftNum";
            this.GiftNum.ReadOnly = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(533, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确 定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(614, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(542, 125);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 8;
            this.ucMonCode1.TabStop = false;
            this.ucMonCode1.Delete += new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode.EventHandler(this.ucMonCode1_Delete);
            // 
            // frmIsMonCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 423);
            this.Name = "frmIsMonCode";
            this.Text = "赠品监管码";
            this.Load += new System.EventHandler(this.frmIsMonCode_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.MonCodeInfo.ResumeLayout(false);
            this.MonCodeInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonCodeQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExBatch)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private CCWin.SkinControl.SkinGroupBox MonCodeInfo;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtMonCodeQty;
        private CCWin.SkinControl.SkinLabel label1;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtQuantity;
        private CCWin.SkinControl.SkinLabel labelBase32;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMonCode;
        private CCWin.SkinControl.SkinLabel labelBase42;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExBatch;
        private CCWin.SkinControl.SkinButton btnOk;
        private CCWin.SkinControl.SkinButton btnCancel;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewRetailsPurcPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastMdfTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailsStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewPurcPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GiftNum;
        private CCWin.SkinControl.SkinButton btnSure;
    }
}
