namespace Evsatra.Common.UserDataCrl.DistinctGood
{
    partial class frmDistinctGood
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvGood = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrugType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConvertRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StorageCdtion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CuringWay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsChange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.bgwBak = new System.ComponentModel.BackgroundWorker();
            this.lbStep = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGood)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvGood);
            this.panelData.Size = new System.Drawing.Size(925, 349);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.lbStep);
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Controls.Add(this.btnNext);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 396);
            this.panelBottom_Base.Size = new System.Drawing.Size(926, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnNext, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lbStep, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.Color.Red;
            this.lbTitle.Location = new System.Drawing.Point(45, 15);
            this.lbTitle.Size = new System.Drawing.Size(399, 16);
            this.lbTitle.Text = "请选择一个商品作为保留商品，其它商品将不再使用";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(916, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(895, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(926, 47);
            // 
            // dgvGood
            // 
            this.dgvGood.AllowUserToAddRows = false;
            this.dgvGood.AllowUserToDeleteRows = false;
            this.dgvGood.AllowUserToResizeRows = false;
            this.dgvGood.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGood.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGood.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGood.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGood.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.check,
            this.GoodCode,
            this.ProductName,
            this.GoodName,
            this.ApvNo,
            this.Factory,
            this.DrugType,
            this.Style,
            this.Unit,
            this.ConvertRate,
            this.SalePrice,
            this.UseMonth,
            this.StorageCdtion,
            this.CuringWay,
            this.IsChange});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGood.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGood.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvGood.EnableHeadersVisualStyles = false;
            this.dgvGood.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvGood.Location = new System.Drawing.Point(0, 0);
            this.dgvGood.MultiSelect = false;
            this.dgvGood.Name = "dgvGood";
            this.dgvGood.ReadOnly = true;
            this.dgvGood.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGood.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGood.RowHeadersVisible = false;
            this.dgvGood.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvGood.RowTemplate.Height = 23;
            this.dgvGood.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGood.Size = new System.Drawing.Size(925, 349);
            this.dgvGood.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvGood.TabIndex = 0;
            this.dgvGood.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGood_CellFormatting);
            this.dgvGood.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGood_CellContentClick);
            // 
            // check
            // 
            this.check.DataPropertyName = "check";
            this.check.HeaderText = "";
            this.check.Name = "check";
            this.check.ReadOnly = true;
            this.check.Width = 25;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Width = 60;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "通用名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Width = 80;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 80;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.Width = 80;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 80;
            // 
            // DrugType
            // 
            this.DrugType.DataPropertyName = "DrugType";
            this.DrugType.HeaderText = "药品分类";
            this.DrugType.Name = "DrugType";
            this.DrugType.ReadOnly = true;
            this.DrugType.Width = 60;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.Width = 60;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "包装单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 60;
            // 
            // ConvertRate
            // 
            this.ConvertRate.DataPropertyName = "ConvertRate";
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.ConvertRate.DefaultCellStyle = dataGridViewCellStyle4;
            this.ConvertRate.HeaderText = "包装数量";
            this.ConvertRate.Name = "ConvertRate";
            this.ConvertRate.ReadOnly = true;
            this.ConvertRate.Width = 80;
            // 
            // SalePrice
            // 
            this.SalePrice.DataPropertyName = "SalePrice";
            this.SalePrice.HeaderText = "零售价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            this.SalePrice.Width = 60;
            // 
            // UseMonth
            // 
            this.UseMonth.DataPropertyName = "UseMonth";
            this.UseMonth.HeaderText = "有效期";
            this.UseMonth.Name = "UseMonth";
            this.UseMonth.ReadOnly = true;
            this.UseMonth.Width = 60;
            // 
            // StorageCdtion
            // 
            this.StorageCdtion.DataPropertyName = "StorageCdtion";
            this.StorageCdtion.HeaderText = "储存条件";
            this.StorageCdtion.Name = "StorageCdtion";
            this.StorageCdtion.ReadOnly = true;
            this.StorageCdtion.Width = 80;
            // 
            // CuringWay
            // 
            this.CuringWay.DataPropertyName = "CuringWay";
            this.CuringWay.HeaderText = "养护方式";
            this.CuringWay.Name = "CuringWay";
            this.CuringWay.ReadOnly = true;
            this.CuringWay.Width = 80;
            // 
            // IsChange
            // 
            this.IsChange.HeaderText = "IsChange";
            this.IsChange.Name = "IsChange";
            this.IsChange.ReadOnly = true;
            this.IsChange.Visible = false;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(674, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "下一个";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(836, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.Location = new System.Drawing.Point(755, 8);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 2;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // bgwBak
            // 
            this.bgwBak.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBak_DoWork);
            this.bgwBak.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBak_RunWorkerCompleted);
            // 
            // lbStep
            // 
            this.lbStep.AutoSize = true;
            this.lbStep.BackColor = System.Drawing.Color.Transparent;
            this.lbStep.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbStep.Location = new System.Drawing.Point(28, 11);
            this.lbStep.Name = "lbStep";
            this.lbStep.Size = new System.Drawing.Size(94, 16);
            this.lbStep.TabIndex = 3;
            this.lbStep.Text = "第1个共2个";
            // 
            // frmDistinctGood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(926, 434);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(900, 468);
            this.Name = "frmDistinctGood";
            this.ShowIcon = false;
            this.Text = "剔除重复的商品";
            this.Load += new System.EventHandler(this.frmDistinctGood_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGood)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvGood;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSure;
        private System.ComponentModel.BackgroundWorker bgwBak;
        private System.Windows.Forms.Label lbStep;
        private System.Windows.Forms.DataGridViewCheckBoxColumn check;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrugType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConvertRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn StorageCdtion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CuringWay;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsChange;

    }
}
