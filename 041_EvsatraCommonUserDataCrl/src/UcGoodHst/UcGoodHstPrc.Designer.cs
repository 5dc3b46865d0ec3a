namespace Evsatra.Common.UserDataCrl.UcGoodHst
{
    partial class UcGoodHstPrc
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

        #region 组件设计器生成的代码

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
            this.dgvPrice = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodArrTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbHisPrc = new System.Windows.Forms.GroupBox();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.lbWaitPayAmt = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.lbRetailPrice = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.lbSalePrice = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.lbNewRetailPurcPrice = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.lbNewPurcPrice = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.lbFactory = new System.Windows.Forms.Label();
            this.lbGood = new System.Windows.Forms.Label();
            this.lbSupplier = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrice)).BeginInit();
            this.gbHisPrc.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPrice
            // 
            this.dgvPrice.AllowUserToResizeRows = false;
            this.dgvPrice.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPrice.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodArrTime,
            this.BatchNo,
            this.GoodPrice,
            this.PurcPrice});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrice.EnableHeadersVisualStyles = false;
            this.dgvPrice.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvPrice.Location = new System.Drawing.Point(3, 17);
            this.dgvPrice.MultiSelect = false;
            this.dgvPrice.Name = "dgvPrice";
            this.dgvPrice.ReadOnly = true;
            this.dgvPrice.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrice.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPrice.RowHeadersVisible = false;
            this.dgvPrice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvPrice.RowTemplate.Height = 23;
            this.dgvPrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrice.Size = new System.Drawing.Size(390, 85);
            this.dgvPrice.Sort = new string[] {
        "FirstCreateTime",
        ""};
            this.dgvPrice.TabIndex = 10;
            // 
            // GoodArrTime
            // 
            this.GoodArrTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GoodArrTime.DataPropertyName = "GoodArrTime";
            this.GoodArrTime.HeaderText = "日期";
            this.GoodArrTime.Name = "GoodArrTime";
            this.GoodArrTime.ReadOnly = true;
            // 
            // BatchNo
            // 
            this.BatchNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批 号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // GoodPrice
            // 
            this.GoodPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GoodPrice.DataPropertyName = "Price";
            this.GoodPrice.HeaderText = "进 价";
            this.GoodPrice.Name = "GoodPrice";
            this.GoodPrice.ReadOnly = true;
            // 
            // PurcPrice
            // 
            this.PurcPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PurcPrice.DataPropertyName = "RetailPrice";
            this.PurcPrice.HeaderText = "拆零进价";
            this.PurcPrice.Name = "PurcPrice";
            this.PurcPrice.ReadOnly = true;
            // 
            // gbHisPrc
            // 
            this.gbHisPrc.BackColor = System.Drawing.Color.Transparent;
            this.gbHisPrc.Controls.Add(this.dgvPrice);
            this.gbHisPrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHisPrc.Location = new System.Drawing.Point(453, 0);
            this.gbHisPrc.Name = "gbHisPrc";
            this.gbHisPrc.Size = new System.Drawing.Size(396, 105);
            this.gbHisPrc.TabIndex = 14;
            this.gbHisPrc.TabStop = false;
            this.gbHisPrc.Text = "历史价格";
            // 
            // gbDetail
            // 
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.lbWaitPayAmt);
            this.gbDetail.Controls.Add(this.labelBase8);
            this.gbDetail.Controls.Add(this.lbRetailPrice);
            this.gbDetail.Controls.Add(this.labelBase7);
            this.gbDetail.Controls.Add(this.lbSalePrice);
            this.gbDetail.Controls.Add(this.labelBase9);
            this.gbDetail.Controls.Add(this.lbNewRetailPurcPrice);
            this.gbDetail.Controls.Add(this.labelBase4);
            this.gbDetail.Controls.Add(this.lbNewPurcPrice);
            this.gbDetail.Controls.Add(this.labelBase3);
            this.gbDetail.Controls.Add(this.lbFactory);
            this.gbDetail.Controls.Add(this.lbGood);
            this.gbDetail.Controls.Add(this.lbSupplier);
            this.gbDetail.Controls.Add(this.labelBase1);
            this.gbDetail.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbDetail.Location = new System.Drawing.Point(0, 0);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(453, 105);
            this.gbDetail.TabIndex = 15;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品相关";
            // 
            // lbWaitPayAmt
            // 
            this.lbWaitPayAmt.AutoSize = true;
            this.lbWaitPayAmt.ForeColor = System.Drawing.Color.Red;
            this.lbWaitPayAmt.Location = new System.Drawing.Point(325, 21);
            this.lbWaitPayAmt.Name = "lbWaitPayAmt";
            this.lbWaitPayAmt.Size = new System.Drawing.Size(11, 12);
            this.lbWaitPayAmt.TabIndex = 25;
            this.lbWaitPayAmt.Text = "0";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(267, 21);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(59, 12);
            this.labelBase8.TabIndex = 27;
            this.labelBase8.Text = "未付金额:";
            // 
            // lbRetailPrice
            // 
            this.lbRetailPrice.AutoSize = true;
            this.lbRetailPrice.Location = new System.Drawing.Point(325, 80);
            this.lbRetailPrice.Name = "lbRetailPrice";
            this.lbRetailPrice.Size = new System.Drawing.Size(11, 12);
            this.lbRetailPrice.TabIndex = 35;
            this.lbRetailPrice.Text = "0";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(279, 80);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(47, 12);
            this.labelBase7.TabIndex = 37;
            this.labelBase7.Text = "拆零价:";
            // 
            // lbSalePrice
            // 
            this.lbSalePrice.AutoSize = true;
            this.lbSalePrice.Location = new System.Drawing.Point(65, 80);
            this.lbSalePrice.Name = "lbSalePrice";
            this.lbSalePrice.Size = new System.Drawing.Size(11, 12);
            this.lbSalePrice.TabIndex = 36;
            this.lbSalePrice.Text = "0";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(21, 80);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(47, 12);
            this.labelBase9.TabIndex = 34;
            this.labelBase9.Text = "零售价:";
            // 
            // lbNewRetailPurcPrice
            // 
            this.lbNewRetailPurcPrice.AutoSize = true;
            this.lbNewRetailPurcPrice.Location = new System.Drawing.Point(325, 58);
            this.lbNewRetailPurcPrice.Name = "lbNewRetailPurcPrice";
            this.lbNewRetailPurcPrice.Size = new System.Drawing.Size(11, 12);
            this.lbNewRetailPurcPrice.TabIndex = 32;
            this.lbNewRetailPurcPrice.Text = "0";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(267, 58);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 33;
            this.labelBase4.Text = "拆零进价:";
            // 
            // lbNewPurcPrice
            // 
            this.lbNewPurcPrice.AutoSize = true;
            this.lbNewPurcPrice.Location = new System.Drawing.Point(65, 58);
            this.lbNewPurcPrice.Name = "lbNewPurcPrice";
            this.lbNewPurcPrice.Size = new System.Drawing.Size(11, 12);
            this.lbNewPurcPrice.TabIndex = 31;
            this.lbNewPurcPrice.Text = "0";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(9, 58);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 29;
            this.labelBase3.Text = "最新进价:";
            // 
            // lbFactory
            // 
            this.lbFactory.AutoSize = true;
            this.lbFactory.Location = new System.Drawing.Point(269, 39);
            this.lbFactory.Name = "lbFactory";
            this.lbFactory.Size = new System.Drawing.Size(0, 12);
            this.lbFactory.TabIndex = 30;
            // 
            // lbGood
            // 
            this.lbGood.AutoSize = true;
            this.lbGood.Location = new System.Drawing.Point(24, 39);
            this.lbGood.Name = "lbGood";
            this.lbGood.Size = new System.Drawing.Size(53, 12);
            this.lbGood.TabIndex = 28;
            this.lbGood.Text = "商品名称";
            // 
            // lbSupplier
            // 
            this.lbSupplier.AutoSize = true;
            this.lbSupplier.Location = new System.Drawing.Point(65, 22);
            this.lbSupplier.Name = "lbSupplier";
            this.lbSupplier.Size = new System.Drawing.Size(41, 12);
            this.lbSupplier.TabIndex = 26;
            this.lbSupplier.Text = "供应商";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(21, 21);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(47, 12);
            this.labelBase1.TabIndex = 24;
            this.labelBase1.Text = "供应商:";
            // 
            // UcGoodHstPrc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbHisPrc);
            this.Controls.Add(this.gbDetail);
            this.Name = "UcGoodHstPrc";
            this.Size = new System.Drawing.Size(849, 105);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrice)).EndInit();
            this.gbHisPrc.ResumeLayout(false);
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvPrice;
        private System.Windows.Forms.GroupBox gbHisPrc;
        private System.Windows.Forms.GroupBox gbDetail;
        private System.Windows.Forms.Label lbWaitPayAmt;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label lbRetailPrice;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label lbSalePrice;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label lbNewRetailPurcPrice;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label lbNewPurcPrice;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label lbFactory;
        private System.Windows.Forms.Label lbGood;
        private System.Windows.Forms.Label lbSupplier;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodArrTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurcPrice;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
