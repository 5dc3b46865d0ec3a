namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    partial class frmImportThird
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportThird));
            this.txtBBarCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblBBarCode = new System.Windows.Forms.Label();
            this.txtBApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnBSearch = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtBDoCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.lblBDoCode = new System.Windows.Forms.Label();
            this.lblTips = new System.Windows.Forms.Label();
            this.dgvExImportList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelfSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PackQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnBCancelSelect = new System.Windows.Forms.Button();
            this.btnBImportCancel = new System.Windows.Forms.Button();
            this.btnBAllSelect = new System.Windows.Forms.Button();
            this.btnBImport = new System.Windows.Forms.Button();
            this.pcB = new System.Windows.Forms.PictureBox();
            this.chkMoncode = new System.Windows.Forms.CheckBox();
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase42 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExImportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.btnBSearch);
            this.panelData.Controls.Add(this.chkMoncode);
            this.panelData.Controls.Add(this.txtMonCode);
            this.panelData.Controls.Add(this.txtBApvNo);
            this.panelData.Controls.Add(this.labelBase4);
            this.panelData.Controls.Add(this.labelBase42);
            this.panelData.Controls.Add(this.pcB);
            this.panelData.Controls.Add(this.lblTips);
            this.panelData.Controls.Add(this.dgvExImportList);
            this.panelData.Controls.Add(this.txtBBarCode);
            this.panelData.Controls.Add(this.lblBBarCode);
            this.panelData.Controls.Add(this.labelBase1);
            this.panelData.Controls.Add(this.txtBDoCode);
            this.panelData.Controls.Add(this.txtBFactory);
            this.panelData.Controls.Add(this.txtBGoodName);
            this.panelData.Controls.Add(this.labelBase2);
            this.panelData.Controls.Add(this.lblBDoCode);
            this.panelData.Size = new System.Drawing.Size(867, 446);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(247, 14);
            this.lbTitle.Text = "从食品药品监督管理局导入药品信息";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnBCancelSelect);
            this.panelBottom_Base.Controls.Add(this.btnBImportCancel);
            this.panelBottom_Base.Controls.Add(this.btnBAllSelect);
            this.panelBottom_Base.Controls.Add(this.btnBImport);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 493);
            this.panelBottom_Base.Size = new System.Drawing.Size(869, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBImport, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBAllSelect, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBImportCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancelSelect, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Controls.Add(this.label1);
            this.panelTop_Base.Size = new System.Drawing.Size(869, 47);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopLeft_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopRight_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.lbTitle, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.label1, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(840, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(859, 0);
            // 
            // txtBBarCode
            // 
            this.txtBBarCode.Location = new System.Drawing.Point(268, 33);
            this.txtBBarCode.Name = "txtBBarCode";
            this.txtBBarCode.Size = new System.Drawing.Size(121, 21);
            this.txtBBarCode.TabIndex = 4;
            // 
            // lblBBarCode
            // 
            this.lblBBarCode.AutoSize = true;
            this.lblBBarCode.Location = new System.Drawing.Point(221, 37);
            this.lblBBarCode.Name = "lblBBarCode";
            this.lblBBarCode.Size = new System.Drawing.Size(41, 12);
            this.lblBBarCode.TabIndex = 9;
            this.lblBBarCode.Text = "条形码";
            // 
            // txtBApvNo
            // 
            this.txtBApvNo.Location = new System.Drawing.Point(73, 7);
            this.txtBApvNo.Name = "txtBApvNo";
            this.txtBApvNo.Size = new System.Drawing.Size(142, 21);
            this.txtBApvNo.TabIndex = 0;
            this.txtBApvNo.TextChanged += new System.EventHandler(this.txtBApvNo_TextChanged);
            // 
            // btnBSearch
            // 
            this.btnBSearch.Location = new System.Drawing.Point(766, 32);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 13;
            this.btnBSearch.Text = "查 询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBAgainGet_Click);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(16, 11);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(53, 12);
            this.labelBase4.TabIndex = 6;
            this.labelBase4.Text = "批准文号";
            this.labelBase4.Click += new System.EventHandler(this.labelBase4_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(16, 37);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 7;
            this.labelBase1.Text = "药品名称";
            // 
            // txtBDoCode
            // 
            this.txtBDoCode.Location = new System.Drawing.Point(268, 7);
            this.txtBDoCode.Name = "txtBDoCode";
            this.txtBDoCode.Size = new System.Drawing.Size(121, 21);
            this.txtBDoCode.TabIndex = 1;
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(456, 7);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(142, 21);
            this.txtBFactory.TabIndex = 2;
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.Location = new System.Drawing.Point(73, 33);
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.Size = new System.Drawing.Size(142, 21);
            this.txtBGoodName.TabIndex = 3;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(397, 11);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(53, 12);
            this.labelBase2.TabIndex = 10;
            this.labelBase2.Text = "生产厂商";
            // 
            // lblBDoCode
            // 
            this.lblBDoCode.AutoSize = true;
            this.lblBDoCode.Location = new System.Drawing.Point(221, 11);
            this.lblBDoCode.Name = "lblBDoCode";
            this.lblBDoCode.Size = new System.Drawing.Size(41, 12);
            this.lblBDoCode.TabIndex = 8;
            this.lblBDoCode.Text = "快捷码";
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.SystemColors.Window;
            this.lblTips.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(266, 188);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(309, 22);
            this.lblTips.TabIndex = 46;
            this.lblTips.Text = "流通服务地址未启用或错误！";
            this.lblTips.Visible = false;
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
            this.ID,
            this.DataFrom,
            this.SelfSelect,
            this.ProductName,
            this.Factory,
            this.DoesType,
            this.Style,
            this.Unit,
            this.PackQty,
            this.ApvNo,
            this.GoodStdCode,
            this.GbCode,
            this.BarCode,
            this.MinUnit});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExImportList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvExImportList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvExImportList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvExImportList.EnableHeadersVisualStyles = false;
            this.dgvExImportList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExImportList.Location = new System.Drawing.Point(0, 61);
            this.dgvExImportList.MultiSelect = false;
            this.dgvExImportList.Name = "dgvExImportList";
            this.dgvExImportList.ReadOnly = true;
            this.dgvExImportList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExImportList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvExImportList.RowHeadersVisible = false;
            this.dgvExImportList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExImportList.RowTemplate.Height = 23;
            this.dgvExImportList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvExImportList.Size = new System.Drawing.Size(867, 385);
            this.dgvExImportList.Sort = new string[] {
        "VID",
        ""};
            this.dgvExImportList.TabIndex = 45;
            this.dgvExImportList.SelectionChanged += new System.EventHandler(this.dgvExImportList_SelectionChanged);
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
            // DataFrom
            // 
            this.DataFrom.DataPropertyName = "DataFrom";
            this.DataFrom.HeaderText = "数据来源";
            this.DataFrom.Name = "DataFrom";
            this.DataFrom.ReadOnly = true;
            this.DataFrom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataFrom.Visible = false;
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
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "通用名";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductName.Width = 250;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Factory.Width = 250;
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
            this.Style.Width = 120;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Unit.Visible = false;
            // 
            // PackQty
            // 
            this.PackQty.DataPropertyName = "PackQty";
            this.PackQty.HeaderText = "包装数量";
            this.PackQty.Name = "PackQty";
            this.PackQty.ReadOnly = true;
            this.PackQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PackQty.Visible = false;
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
            this.BarCode.Visible = false;
            // 
            // MinUnit
            // 
            this.MinUnit.DataPropertyName = "MinUnit";
            this.MinUnit.HeaderText = "最小单位";
            this.MinUnit.Name = "MinUnit";
            this.MinUnit.ReadOnly = true;
            this.MinUnit.Visible = false;
            // 
            // btnBCancelSelect
            // 
            this.btnBCancelSelect.Location = new System.Drawing.Point(95, 9);
            this.btnBCancelSelect.Name = "btnBCancelSelect";
            this.btnBCancelSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBCancelSelect.TabIndex = 50;
            this.btnBCancelSelect.Text = "取消全选";
            this.btnBCancelSelect.UseVisualStyleBackColor = true;
            this.btnBCancelSelect.Click += new System.EventHandler(this.btnBCancelSelect_Click);
            // 
            // btnBImportCancel
            // 
            this.btnBImportCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBImportCancel.Location = new System.Drawing.Point(294, 9);
            this.btnBImportCancel.Name = "btnBImportCancel";
            this.btnBImportCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBImportCancel.TabIndex = 49;
            this.btnBImportCancel.Text = "取  消";
            this.btnBImportCancel.UseVisualStyleBackColor = true;
            this.btnBImportCancel.Click += new System.EventHandler(this.btnBImportCancel_Click);
            // 
            // btnBAllSelect
            // 
            this.btnBAllSelect.Location = new System.Drawing.Point(16, 9);
            this.btnBAllSelect.Name = "btnBAllSelect";
            this.btnBAllSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBAllSelect.TabIndex = 47;
            this.btnBAllSelect.Text = "全  选";
            this.btnBAllSelect.UseVisualStyleBackColor = true;
            this.btnBAllSelect.Click += new System.EventHandler(this.btnBAllSelect_Click);
            // 
            // btnBImport
            // 
            this.btnBImport.Location = new System.Drawing.Point(212, 9);
            this.btnBImport.Name = "btnBImport";
            this.btnBImport.Size = new System.Drawing.Size(75, 23);
            this.btnBImport.TabIndex = 48;
            this.btnBImport.Text = "导  入";
            this.btnBImport.UseVisualStyleBackColor = true;
            this.btnBImport.Click += new System.EventHandler(this.btnBImport_Click);
            // 
            // pcB
            // 
            this.pcB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcB.BackColor = System.Drawing.Color.White;
            this.pcB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcB.ErrorImage = null;
            this.pcB.Location = new System.Drawing.Point(391, 245);
            this.pcB.Name = "pcB";
            this.pcB.Size = new System.Drawing.Size(32, 32);
            this.pcB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcB.TabIndex = 47;
            this.pcB.TabStop = false;
            // 
            // chkMoncode
            // 
            this.chkMoncode.AutoSize = true;
            this.chkMoncode.Location = new System.Drawing.Point(456, 37);
            this.chkMoncode.Name = "chkMoncode";
            this.chkMoncode.Size = new System.Drawing.Size(132, 16);
            this.chkMoncode.TabIndex = 11;
            this.chkMoncode.Text = "根据监管码快速导入";
            this.chkMoncode.UseVisualStyleBackColor = true;
            this.chkMoncode.CheckedChanged += new System.EventHandler(this.chkMoncode_CheckedChanged);
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(660, 7);
            this.txtMonCode.MaxLength = 32;
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.ReadOnly = true;
            this.txtMonCode.Size = new System.Drawing.Size(181, 21);
            this.txtMonCode.TabIndex = 5;
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(612, 11);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(47, 12);
            this.labelBase42.TabIndex = 12;
            this.labelBase42.Text = "监管码:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(296, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(277, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "（注意：可直接输入批准文号添加药品）";
            // 
            // frmImportThird
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBImportCancel;
            this.ClientSize = new System.Drawing.Size(869, 533);
            this.Name = "frmImportThird";
            this.Text = "导入药品注册信息";
            this.Load += new System.EventHandler(this.frmImportThird_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExImportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBarCode;
        private System.Windows.Forms.Label lblBBarCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBApvNo;
        private System.Windows.Forms.Button btnBSearch;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBDoCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGoodName;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label lblBDoCode;
        private System.Windows.Forms.Label lblTips;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExImportList;
        private System.Windows.Forms.Button btnBCancelSelect;
        private System.Windows.Forms.Button btnBImportCancel;
        private System.Windows.Forms.Button btnBAllSelect;
        private System.Windows.Forms.Button btnBImport;
        private System.Windows.Forms.PictureBox pcB;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataFrom;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelfSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewComboBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn MinUnit;
        private System.Windows.Forms.CheckBox chkMoncode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMonCode;
        private System.Windows.Forms.Label labelBase42;
        private System.Windows.Forms.Label label1;
    }
}
