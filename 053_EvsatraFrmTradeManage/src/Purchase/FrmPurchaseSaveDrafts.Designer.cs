namespace Evsatra.Frm.TradeManage.Purchase
{
    partial class FrmPurchaseSaveDrafts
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
            this.groupBoxA = new System.Windows.Forms.GroupBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.lab_djbh = new System.Windows.Forms.Label();
            this.btnSupplier = new System.Windows.Forms.Button();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtPurNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listViewA = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.PurNo = new System.Windows.Forms.ColumnHeader();
            this.PurTime = new System.Windows.Forms.ColumnHeader();
            this.SupplierName = new System.Windows.Forms.ColumnHeader();
            this.OrderNo = new System.Windows.Forms.ColumnHeader();
            this.PurManName = new System.Windows.Forms.ColumnHeader();
            this.TotalAmt = new System.Windows.Forms.ColumnHeader();
            this.groupBoxB = new System.Windows.Forms.GroupBox();
            this.listViewB = new System.Windows.Forms.ListView();
            this.GoodCode = new System.Windows.Forms.ColumnHeader();
            this.GoodType = new System.Windows.Forms.ColumnHeader();
            this.GoodName = new System.Windows.Forms.ColumnHeader();
            this.Factory = new System.Windows.Forms.ColumnHeader();
            this.Style = new System.Windows.Forms.ColumnHeader();
            this.Quantity = new System.Windows.Forms.ColumnHeader();
            this.Unit = new System.Windows.Forms.ColumnHeader();
            this.Price = new System.Windows.Forms.ColumnHeader();
            this.DoesType = new System.Windows.Forms.ColumnHeader();
            this.ApvNo = new System.Windows.Forms.ColumnHeader();
            this.FactoryAddr = new System.Windows.Forms.ColumnHeader();
            this.BatchNo = new System.Windows.Forms.ColumnHeader();
            this.MftDate = new System.Windows.Forms.ColumnHeader();
            this.UsefulDate = new System.Windows.Forms.ColumnHeader();
            this.timeSpanStartWithEnd = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.groupBoxA.SuspendLayout();
            this.groupBoxB.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxA
            // 
            this.groupBoxA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxA.BackColor = System.Drawing.Color.White;
            this.groupBoxA.Controls.Add(this.btnSelect);
            this.groupBoxA.Controls.Add(this.btnSearch);
            this.groupBoxA.Controls.Add(this.txtOrderNo);
            this.groupBoxA.Controls.Add(this.lab_djbh);
            this.groupBoxA.Controls.Add(this.timeSpanStartWithEnd);
            this.groupBoxA.Controls.Add(this.txtSupplier);
            this.groupBoxA.Controls.Add(this.btnSupplier);
            this.groupBoxA.Controls.Add(this.labelBase2);
            this.groupBoxA.Controls.Add(this.txtPurNo);
            this.groupBoxA.Controls.Add(this.label1);
            this.groupBoxA.Controls.Add(this.listViewA);
            this.groupBoxA.ForeColor = System.Drawing.Color.Black;
            this.groupBoxA.Location = new System.Drawing.Point(5, 27);
            this.groupBoxA.Name = "groupBoxA";
            this.groupBoxA.Size = new System.Drawing.Size(1061, 241);
            this.groupBoxA.TabIndex = 1;
            this.groupBoxA.TabStop = false;
            this.groupBoxA.Text = "草稿汇总";
            // 
            // btnSelect
            // 
            this.btnSelect.ForeColor = System.Drawing.Color.Black;
            this.btnSelect.Location = new System.Drawing.Point(991, 15);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(62, 23);
            this.btnSelect.TabIndex = 49;
            this.btnSelect.Text = "选择";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Location = new System.Drawing.Point(924, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(64, 23);
            this.btnSearch.TabIndex = 48;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(783, 16);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(135, 21);
            this.txtOrderNo.TabIndex = 47;
            // 
            // lab_djbh
            // 
            this.lab_djbh.AutoSize = true;
            this.lab_djbh.Location = new System.Drawing.Point(724, 21);
            this.lab_djbh.Name = "lab_djbh";
            this.lab_djbh.Size = new System.Drawing.Size(59, 12);
            this.lab_djbh.TabIndex = 46;
            this.lab_djbh.Text = "单据编号:";
            // 
            // btnSupplier
            // 
            this.btnSupplier.ForeColor = System.Drawing.Color.Black;
            this.btnSupplier.Location = new System.Drawing.Point(420, 15);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 43;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(218, 21);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 44;
            this.labelBase2.Text = "供应商:";
            // 
            // txtPurNo
            // 
            this.txtPurNo.Location = new System.Drawing.Point(67, 16);
            this.txtPurNo.Name = "txtPurNo";
            this.txtPurNo.Size = new System.Drawing.Size(146, 21);
            this.txtPurNo.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "采购单号:";
            // 
            // listViewA
            // 
            this.listViewA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewA.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.PurNo,
            this.PurTime,
            this.SupplierName,
            this.OrderNo,
            this.PurManName,
            this.TotalAmt});
            this.listViewA.FullRowSelect = true;
            this.listViewA.GridLines = true;
            this.listViewA.Location = new System.Drawing.Point(3, 43);
            this.listViewA.Name = "listViewA";
            this.listViewA.Size = new System.Drawing.Size(1055, 195);
            this.listViewA.TabIndex = 0;
            this.listViewA.UseCompatibleStateImageBehavior = false;
            this.listViewA.View = System.Windows.Forms.View.Details;
            this.listViewA.SelectedIndexChanged += new System.EventHandler(this.listViewA_SelectedIndexChanged);
            this.listViewA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewA_MouseDoubleClick);
            // 
            // ID
            // 
            this.ID.Text = "序号";
            // 
            // PurNo
            // 
            this.PurNo.Text = "采购单号";
            this.PurNo.Width = 160;
            // 
            // PurTime
            // 
            this.PurTime.Text = "采购时间";
            this.PurTime.Width = 160;
            // 
            // SupplierName
            // 
            this.SupplierName.Text = "供应商名称";
            this.SupplierName.Width = 160;
            // 
            // OrderNo
            // 
            this.OrderNo.Text = "单据编号";
            this.OrderNo.Width = 160;
            // 
            // PurManName
            // 
            this.PurManName.Text = "采购人员名称";
            this.PurManName.Width = 160;
            // 
            // TotalAmt
            // 
            this.TotalAmt.Text = "合计金额";
            this.TotalAmt.Width = 120;
            // 
            // groupBoxB
            // 
            this.groupBoxB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxB.BackColor = System.Drawing.Color.White;
            this.groupBoxB.Controls.Add(this.listViewB);
            this.groupBoxB.ForeColor = System.Drawing.Color.Black;
            this.groupBoxB.Location = new System.Drawing.Point(5, 268);
            this.groupBoxB.Name = "groupBoxB";
            this.groupBoxB.Size = new System.Drawing.Size(1061, 216);
            this.groupBoxB.TabIndex = 2;
            this.groupBoxB.TabStop = false;
            this.groupBoxB.Text = "草稿明细";
            // 
            // listViewB
            // 
            this.listViewB.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.GoodCode,
            this.GoodType,
            this.GoodName,
            this.Factory,
            this.Style,
            this.Quantity,
            this.Unit,
            this.Price,
            this.DoesType,
            this.ApvNo,
            this.FactoryAddr,
            this.BatchNo,
            this.MftDate,
            this.UsefulDate});
            this.listViewB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewB.FullRowSelect = true;
            this.listViewB.GridLines = true;
            this.listViewB.Location = new System.Drawing.Point(3, 17);
            this.listViewB.Name = "listViewB";
            this.listViewB.Size = new System.Drawing.Size(1055, 196);
            this.listViewB.TabIndex = 0;
            this.listViewB.UseCompatibleStateImageBehavior = false;
            this.listViewB.View = System.Windows.Forms.View.Details;
            // 
            // GoodCode
            // 
            this.GoodCode.Text = "商品编码";
            this.GoodCode.Width = 65;
            // 
            // GoodType
            // 
            this.GoodType.Text = "商品类型";
            // 
            // GoodName
            // 
            this.GoodName.Text = "商品名称";
            this.GoodName.Width = 85;
            // 
            // Factory
            // 
            this.Factory.Text = "生产厂家";
            this.Factory.Width = 95;
            // 
            // Style
            // 
            this.Style.Text = "规格";
            this.Style.Width = 65;
            // 
            // Quantity
            // 
            this.Quantity.Text = "数量";
            // 
            // Unit
            // 
            this.Unit.Text = "单位";
            // 
            // Price
            // 
            this.Price.Text = "价格";
            // 
            // DoesType
            // 
            this.DoesType.Text = "剂型";
            // 
            // ApvNo
            // 
            this.ApvNo.Text = "批准文号";
            this.ApvNo.Width = 80;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.Text = "生产地址";
            this.FactoryAddr.Width = 100;
            // 
            // BatchNo
            // 
            this.BatchNo.Text = "批号";
            this.BatchNo.Width = 80;
            // 
            // MftDate
            // 
            this.MftDate.Text = "生产日期";
            this.MftDate.Width = 85;
            // 
            // UsefulDate
            // 
            this.UsefulDate.Text = "有效期";
            this.UsefulDate.Width = 85;
            // 
            // timeSpanStartWithEnd
            // 
            this.timeSpanStartWithEnd.BackColor = System.Drawing.Color.Transparent;
            this.timeSpanStartWithEnd.customFormat = "yyyy-MM-dd";
            this.timeSpanStartWithEnd.EndDate = new System.DateTime(2012, 9, 7, 23, 59, 59, 0);
            this.timeSpanStartWithEnd.Location = new System.Drawing.Point(456, 13);
            this.timeSpanStartWithEnd.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpanStartWithEnd.Name = "timeSpanStartWithEnd";
            this.timeSpanStartWithEnd.Size = new System.Drawing.Size(263, 25);
            this.timeSpanStartWithEnd.StartDate = new System.DateTime(2012, 9, 7, 0, 0, 0, 0);
            this.timeSpanStartWithEnd.TabIndex = 45;
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(262, 16);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(154, 21);
            this.txtSupplier.TabIndex = 42;
            this.txtSupplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSupplier_KeyPress);
            // 
            // FrmPurchaseSaveDrafts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 516);
            this.Controls.Add(this.groupBoxB);
            this.Controls.Add(this.groupBoxA);
            this.MaximizeBox = false;
            this.Name = "FrmPurchaseSaveDrafts";
            this.Text = "提取草稿";
            this.Load += new System.EventHandler(this.FrmPurchaseSaveDrafts_Load);
            this.Controls.SetChildIndex(this.groupBoxA, 0);
            this.Controls.SetChildIndex(this.groupBoxB, 0);
            this.groupBoxA.ResumeLayout(false);
            this.groupBoxA.PerformLayout();
            this.groupBoxB.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxA;
        private System.Windows.Forms.GroupBox groupBoxB;
        private System.Windows.Forms.ListView listViewA;
        private System.Windows.Forms.ListView listViewB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPurNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpanStartWithEnd;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label lab_djbh;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader PurNo;
        private System.Windows.Forms.ColumnHeader PurTime;
        private System.Windows.Forms.ColumnHeader SupplierName;
        private System.Windows.Forms.ColumnHeader OrderNo;
        private System.Windows.Forms.ColumnHeader PurManName;
        private System.Windows.Forms.ColumnHeader TotalAmt;
        private System.Windows.Forms.ColumnHeader GoodCode;
        private System.Windows.Forms.ColumnHeader GoodType;
        private System.Windows.Forms.ColumnHeader GoodName;
        private System.Windows.Forms.ColumnHeader Factory;
        private System.Windows.Forms.ColumnHeader Style;
        private System.Windows.Forms.ColumnHeader Quantity;
        private System.Windows.Forms.ColumnHeader Unit;
        private System.Windows.Forms.ColumnHeader Price;
        private System.Windows.Forms.ColumnHeader DoesType;
        private System.Windows.Forms.ColumnHeader ApvNo;
        private System.Windows.Forms.ColumnHeader FactoryAddr;
        private System.Windows.Forms.ColumnHeader BatchNo;
        private System.Windows.Forms.ColumnHeader MftDate;
        private System.Windows.Forms.ColumnHeader UsefulDate;
    }
}
