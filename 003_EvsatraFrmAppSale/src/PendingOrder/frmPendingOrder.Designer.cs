namespace Evsatra.Frm.AppSale.PendingOrder
{
    partial class frmPendingOrder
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
            this.dgvExOrderList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.clmSpdSeqNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRmvSpdSaleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSellerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMemberID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRmvSpdOperID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGoodQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTotalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSpdOperID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSpdCashNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmHandUpTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSpdRsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRmvSpdTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOSaleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelect = new CCWin.SkinControl.SkinButton();
            this.btnCancle = new CCWin.SkinControl.SkinButton();
            this.btnDelOne = new CCWin.SkinControl.SkinButton();
            this.btnDelAll = new CCWin.SkinControl.SkinButton();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvExOrderList);
            this.panelData.Size = new System.Drawing.Size(553, 314);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnDelAll);
            this.panelBottom_Base.Controls.Add(this.btnDelOne);
            this.panelBottom_Base.Controls.Add(this.btnCancle);
            this.panelBottom_Base.Controls.Add(this.btnSelect);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 361);
            this.panelBottom_Base.Size = new System.Drawing.Size(554, 43);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSelect, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancle, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnDelOne, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnDelAll, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(35, 14);
            this.lbTitle.Text = "挂单";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(544, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 43);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 43);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(523, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(554, 47);
            // 
            // dgvExOrderList
            // 
            this.dgvExOrderList.AllowUserToAddRows = false;
            this.dgvExOrderList.AllowUserToOrderColumns = true;
            this.dgvExOrderList.AllowUserToResizeRows = false;
            this.dgvExOrderList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvExOrderList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExOrderList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExOrderList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExOrderList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExOrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSpdSeqNo,
            this.clmRmvSpdSaleNo,
            this.clmSellerID,
            this.clmMemberID,
            this.clmRmvSpdOperID,
            this.clmGoodQty,
            this.clmTotalAmt,
            this.clmSpdOperID,
            this.clmSpdCashNo,
            this.clmHandUpTime,
            this.clmSpdRsn,
            this.clmRmvSpdTime,
            this.clmOSaleNo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExOrderList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExOrderList.EnableHeadersVisualStyles = false;
            this.dgvExOrderList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExOrderList.Location = new System.Drawing.Point(0, 0);
            this.dgvExOrderList.MultiSelect = false;
            this.dgvExOrderList.Name = "dgvExOrderList";
            this.dgvExOrderList.ReadOnly = true;
            this.dgvExOrderList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExOrderList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExOrderList.RowHeadersVisible = false;
            this.dgvExOrderList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExOrderList.RowTemplate.Height = 23;
            this.dgvExOrderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExOrderList.Size = new System.Drawing.Size(553, 314);
            this.dgvExOrderList.StandardTab = true;
            this.dgvExOrderList.TabIndex = 5;
            this.dgvExOrderList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExOrderList_CellDoubleClick);
            // 
            // clmSpdSeqNo
            // 
            this.clmSpdSeqNo.DataPropertyName = "SpdSeqNo";
            this.clmSpdSeqNo.HeaderText = "挂单流水号";
            this.clmSpdSeqNo.Name = "clmSpdSeqNo";
            this.clmSpdSeqNo.ReadOnly = true;
            // 
            // clmRmvSpdSaleNo
            // 
            this.clmRmvSpdSaleNo.DataPropertyName = "RmvSpdSaleNo";
            this.clmRmvSpdSaleNo.HeaderText = "解挂人员ID";
            this.clmRmvSpdSaleNo.Name = "clmRmvSpdSaleNo";
            this.clmRmvSpdSaleNo.ReadOnly = true;
            this.clmRmvSpdSaleNo.Visible = false;
            // 
            // clmSellerID
            // 
            this.clmSellerID.DataPropertyName = "SellerID";
            this.clmSellerID.HeaderText = "销售员ID";
            this.clmSellerID.Name = "clmSellerID";
            this.clmSellerID.ReadOnly = true;
            this.clmSellerID.Visible = false;
            // 
            // clmMemberID
            // 
            this.clmMemberID.DataPropertyName = "MemberID";
            this.clmMemberID.HeaderText = "会员ID";
            this.clmMemberID.Name = "clmMemberID";
            this.clmMemberID.ReadOnly = true;
            this.clmMemberID.Visible = false;
            // 
            // clmRmvSpdOperID
            // 
            this.clmRmvSpdOperID.DataPropertyName = "RmvSpdOperID";
            this.clmRmvSpdOperID.HeaderText = "解挂对应销售单号";
            this.clmRmvSpdOperID.Name = "clmRmvSpdOperID";
            this.clmRmvSpdOperID.ReadOnly = true;
            this.clmRmvSpdOperID.Visible = false;
            // 
            // clmGoodQty
            // 
            this.clmGoodQty.DataPropertyName = "GoodQty";
            this.clmGoodQty.HeaderText = "商品数";
            this.clmGoodQty.Name = "clmGoodQty";
            this.clmGoodQty.ReadOnly = true;
            // 
            // clmTotalAmt
            // 
            this.clmTotalAmt.DataPropertyName = "TotalAmt";
            this.clmTotalAmt.HeaderText = "总金额";
            this.clmTotalAmt.Name = "clmTotalAmt";
            this.clmTotalAmt.ReadOnly = true;
            // 
            // clmSpdOperID
            // 
            this.clmSpdOperID.DataPropertyName = "SpdOperID";
            this.clmSpdOperID.HeaderText = "挂单收银员ID";
            this.clmSpdOperID.Name = "clmSpdOperID";
            this.clmSpdOperID.ReadOnly = true;
            // 
            // clmSpdCashNo
            // 
            this.clmSpdCashNo.DataPropertyName = "SpdCashNo";
            this.clmSpdCashNo.HeaderText = "挂单收银机编号";
            this.clmSpdCashNo.Name = "clmSpdCashNo";
            this.clmSpdCashNo.ReadOnly = true;
            // 
            // clmHandUpTime
            // 
            this.clmHandUpTime.DataPropertyName = "HandUpTime";
            this.clmHandUpTime.HeaderText = "挂单时间";
            this.clmHandUpTime.Name = "clmHandUpTime";
            this.clmHandUpTime.ReadOnly = true;
            // 
            // clmSpdRsn
            // 
            this.clmSpdRsn.DataPropertyName = "SpdRsn";
            this.clmSpdRsn.HeaderText = "挂单原因";
            this.clmSpdRsn.Name = "clmSpdRsn";
            this.clmSpdRsn.ReadOnly = true;
            this.clmSpdRsn.Visible = false;
            // 
            // clmRmvSpdTime
            // 
            this.clmRmvSpdTime.DataPropertyName = "RmvSpdTime";
            this.clmRmvSpdTime.HeaderText = "解挂时间";
            this.clmRmvSpdTime.Name = "clmRmvSpdTime";
            this.clmRmvSpdTime.ReadOnly = true;
            this.clmRmvSpdTime.Visible = false;
            // 
            // clmOSaleNo
            // 
            this.clmOSaleNo.DataPropertyName = "OSaleNo";
            this.clmOSaleNo.HeaderText = "原销售单号";
            this.clmOSaleNo.Name = "clmOSaleNo";
            this.clmOSaleNo.ReadOnly = true;
            this.clmOSaleNo.Visible = false;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Location = new System.Drawing.Point(358, 10);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "选  择";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Location = new System.Drawing.Point(439, 10);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 5;
            this.btnCancle.Text = "取  消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnDelOne
            // 
            this.btnDelOne.Location = new System.Drawing.Point(34, 10);
            this.btnDelOne.Name = "btnDelOne";
            this.btnDelOne.Size = new System.Drawing.Size(75, 23);
            this.btnDelOne.TabIndex = 6;
            this.btnDelOne.Text = "删  除";
            this.btnDelOne.UseVisualStyleBackColor = true;
            this.btnDelOne.Click += new System.EventHandler(this.btnDelOne_Click);
            // 
            // btnDelAll
            // 
            this.btnDelAll.Location = new System.Drawing.Point(116, 10);
            this.btnDelAll.Name = "btnDelAll";
            this.btnDelAll.Size = new System.Drawing.Size(75, 23);
            this.btnDelAll.TabIndex = 7;
            this.btnDelAll.Text = "删除所有";
            this.btnDelAll.UseVisualStyleBackColor = true;
            this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
            // 
            // frmPendingOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancle;
            this.ClientSize = new System.Drawing.Size(554, 404);
            this.Name = "frmPendingOrder";
            this.Text = "挂单";
            this.Load += new System.EventHandler(this.frmPendingOrder_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPendingOrder_KeyPress);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExOrderList)).EndInit();
            this.ResumeLayout(false);
        }

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExOrderList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSpdSeqNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRmvSpdSaleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSellerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMemberID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRmvSpdOperID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGoodQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTotalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSpdOperID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSpdCashNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmHandUpTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSpdRsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRmvSpdTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOSaleNo;
        private CCWin.SkinControl.SkinButton btnSelect;
        private CCWin.SkinControl.SkinButton btnDelAll;
        private CCWin.SkinControl.SkinButton btnDelOne;
        private CCWin.SkinControl.SkinButton btnCancle;
    }
}
