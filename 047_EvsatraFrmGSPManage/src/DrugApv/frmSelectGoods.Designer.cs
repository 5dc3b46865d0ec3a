using Evsatra.Base.UserCrl.BaseCrl;
namespace Evsatra.Frm.GSPManage.DrugApv
{
    partial class frmSelectGoods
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlB_Middle = new System.Windows.Forms.Panel();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.txtBKeyword = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnBSearch = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnBCancelSelect = new System.Windows.Forms.Button();
            this.btnBImportCancel = new System.Windows.Forms.Button();
            this.btnBAllSelect = new System.Windows.Forms.Button();
            this.btnBImport = new System.Windows.Forms.Button();
            this.dgvExImportList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.pcB = new System.Windows.Forms.PictureBox();
            this.SelfSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.goodcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlB_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExImportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.pcB);
            this.panelData.Controls.Add(this.dgvExImportList);
            this.panelData.Controls.Add(this.pnlB_Top);
            this.panelData.Size = new System.Drawing.Size(864, 418);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(127, 14);
            this.lbTitle.Text = "选择导入首营商品";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnBCancelSelect);
            this.panelBottom_Base.Controls.Add(this.btnBImportCancel);
            this.panelBottom_Base.Controls.Add(this.btnBAllSelect);
            this.panelBottom_Base.Controls.Add(this.btnBImport);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 465);
            this.panelBottom_Base.Size = new System.Drawing.Size(866, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBImport, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBAllSelect, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBImportCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancelSelect, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(866, 47);
            this.panelTop_Base.TabIndex = 0;
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(837, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(856, 0);
            // 
            // pnlB_Middle
            // 
            this.pnlB_Middle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_Middle.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Middle.Name = "pnlB_Middle";
            this.pnlB_Middle.Size = new System.Drawing.Size(940, 420);
            this.pnlB_Middle.TabIndex = 38;
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.txtBKeyword);
            this.pnlB_Top.Controls.Add(this.labelBase4);
            this.pnlB_Top.Controls.Add(this.btnBSearch);
            this.pnlB_Top.Controls.Add(this.labelBase1);
            this.pnlB_Top.Controls.Add(this.txtBFactory);
            this.pnlB_Top.Controls.Add(this.txtBGoodName);
            this.pnlB_Top.Controls.Add(this.labelBase2);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(864, 37);
            this.pnlB_Top.TabIndex = 1;
            // 
            // txtBKeyword
            // 
            this.txtBKeyword.Location = new System.Drawing.Point(168, 7);
            this.txtBKeyword.Name = "txtBKeyword";
            this.txtBKeyword.Size = new System.Drawing.Size(167, 21);
            this.txtBKeyword.TabIndex = 0;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(7, 11);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(155, 12);
            this.labelBase4.TabIndex = 6;
            this.labelBase4.Text = "编码/助记码/批准文号/条码";
            // 
            // btnBSearch
            // 
            this.btnBSearch.Location = new System.Drawing.Point(778, 7);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 5;
            this.btnBSearch.Text = "查 询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBAgainGet_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(348, 11);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 7;
            this.labelBase1.Text = "药品名称";
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(620, 7);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(142, 21);
            this.txtBFactory.TabIndex = 2;
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.Location = new System.Drawing.Point(406, 7);
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.Size = new System.Drawing.Size(142, 21);
            this.txtBGoodName.TabIndex = 3;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(561, 11);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(53, 12);
            this.labelBase2.TabIndex = 10;
            this.labelBase2.Text = "生产厂商";
            // 
            // btnBCancelSelect
            // 
            this.btnBCancelSelect.Location = new System.Drawing.Point(103, 9);
            this.btnBCancelSelect.Name = "btnBCancelSelect";
            this.btnBCancelSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBCancelSelect.TabIndex = 45;
            this.btnBCancelSelect.Text = "取消全选";
            this.btnBCancelSelect.UseVisualStyleBackColor = true;
            this.btnBCancelSelect.Click += new System.EventHandler(this.btnBCancelSelect_Click);
            // 
            // btnBImportCancel
            // 
            this.btnBImportCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBImportCancel.Location = new System.Drawing.Point(302, 9);
            this.btnBImportCancel.Name = "btnBImportCancel";
            this.btnBImportCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBImportCancel.TabIndex = 44;
            this.btnBImportCancel.Text = "取  消";
            this.btnBImportCancel.UseVisualStyleBackColor = true;
            this.btnBImportCancel.Click += new System.EventHandler(this.btnBImportCancel_Click);
            // 
            // btnBAllSelect
            // 
            this.btnBAllSelect.Location = new System.Drawing.Point(24, 9);
            this.btnBAllSelect.Name = "btnBAllSelect";
            this.btnBAllSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBAllSelect.TabIndex = 41;
            this.btnBAllSelect.Text = "全  选";
            this.btnBAllSelect.UseVisualStyleBackColor = true;
            this.btnBAllSelect.Click += new System.EventHandler(this.btnBAllSelect_Click);
            // 
            // btnBImport
            // 
            this.btnBImport.Location = new System.Drawing.Point(220, 9);
            this.btnBImport.Name = "btnBImport";
            this.btnBImport.Size = new System.Drawing.Size(75, 23);
            this.btnBImport.TabIndex = 42;
            this.btnBImport.Text = "导  入";
            this.btnBImport.UseVisualStyleBackColor = true;
            this.btnBImport.Click += new System.EventHandler(this.btnBImport_Click);
            // 
            // dgvExImportList
            // 
            this.dgvExImportList.AllowUserToAddRows = false;
            this.dgvExImportList.AllowUserToDeleteRows = false;
            this.dgvExImportList.AllowUserToResizeRows = false;
            this.dgvExImportList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExImportList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExImportList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExImportList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExImportList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExImportList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelfSelect,
            this.goodcode,
            this.ProductName,
            this.Factory,
            this.DoesType,
            this.Style,
            this.PackQty,
            this.Unit,
            this.ApvNo,
            this.GoodStdCode,
            this.GbCode,
            this.BarCode,
            this.MinUnit});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExImportList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExImportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExImportList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvExImportList.EnableHeadersVisualStyles = false;
            this.dgvExImportList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExImportList.Location = new System.Drawing.Point(0, 37);
            this.dgvExImportList.MultiSelect = false;
            this.dgvExImportList.Name = "dgvExImportList";
            this.dgvExImportList.ReadOnly = true;
            this.dgvExImportList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExImportList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExImportList.RowHeadersVisible = false;
            this.dgvExImportList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExImportList.RowTemplate.Height = 23;
            this.dgvExImportList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvExImportList.Size = new System.Drawing.Size(864, 381);
            this.dgvExImportList.Sort = new string[] {
        "VID",
        ""};
            this.dgvExImportList.TabIndex = 2;
            this.dgvExImportList.SelectionChanged += new System.EventHandler(this.dgvExImportList_SelectionChanged);
            // 
            // pcB
            // 
            this.pcB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcB.BackColor = System.Drawing.Color.White;
            this.pcB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcB.Location = new System.Drawing.Point(416, 193);
            this.pcB.Name = "pcB";
            this.pcB.Size = new System.Drawing.Size(32, 32);
            this.pcB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcB.TabIndex = 49;
            this.pcB.TabStop = false;
            // 
            // SelfSelect
            // 
            this.SelfSelect.DataPropertyName = "SelfSelect";
            this.SelfSelect.HeaderText = "选择";
            this.SelfSelect.Name = "SelfSelect";
            this.SelfSelect.ReadOnly = true;
            this.SelfSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SelfSelect.Width = 40;
            // 
            // goodcode
            // 
            this.goodcode.DataPropertyName = "goodcode";
            this.goodcode.HeaderText = "商品编码";
            this.goodcode.Name = "goodcode";
            this.goodcode.ReadOnly = true;
            this.goodcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "通用名";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductName.Width = 180;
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
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            this.DoesType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PackQty
            // 
            this.PackQty.DataPropertyName = "PackQty";
            this.PackQty.HeaderText = "包装数量";
            this.PackQty.Name = "PackQty";
            this.PackQty.ReadOnly = true;
            this.PackQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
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
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodStdCode.Visible = false;
            // 
            // GbCode
            // 
            this.GbCode.DataPropertyName = "GbCode";
            this.GbCode.HeaderText = "本位码";
            this.GbCode.Name = "GbCode";
            this.GbCode.ReadOnly = true;
            this.GbCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GbCode.Visible = false;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "条形码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            this.BarCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MinUnit
            // 
            this.MinUnit.DataPropertyName = "MinUnit";
            this.MinUnit.HeaderText = "最小单位";
            this.MinUnit.Name = "MinUnit";
            this.MinUnit.ReadOnly = true;
            // 
            // frmSelectGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btnBImportCancel;
            this.ClientSize = new System.Drawing.Size(866, 505);
            this.Name = "frmSelectGoods";
            this.Text = "选择要首营的商品";
            this.Load += new System.EventHandler(this.frmSelectGoods_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExImportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlB_Middle;
        private System.Windows.Forms.Panel pnlB_Top;
        private TextBoxEx txtBKeyword;
        private System.Windows.Forms.Button btnBSearch;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase1;
        private TextBoxEx txtBFactory;
        private TextBoxEx txtBGoodName;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnBCancelSelect;
        private System.Windows.Forms.Button btnBImportCancel;
        private System.Windows.Forms.Button btnBAllSelect;
        private System.Windows.Forms.Button btnBImport;
        private DataGridViewEx dgvExImportList;
        private System.Windows.Forms.PictureBox pcB;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelfSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinUnit;
    }
}
