namespace Evsatra.Frm.AppSale.TempPrice
{
    partial class frmTempPrice
    {
        /// <summary>
        /// 设计器必需的变量。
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelBase1 = new CCWin.SkinControl.SkinLabel();
            this.labelBase2 = new CCWin.SkinControl.SkinLabel();
            this.labelBase3 = new CCWin.SkinControl.SkinLabel();
            this.labelBase4 = new CCWin.SkinControl.SkinLabel();
            this.labelBase5 = new CCWin.SkinControl.SkinLabel();
            this.labelBase6 = new CCWin.SkinControl.SkinLabel();
            this.labelBase7 = new CCWin.SkinControl.SkinLabel();
            this.lblPrice = new CCWin.SkinControl.SkinLabel();
            this.lblNewprice = new CCWin.SkinControl.SkinLabel();
            this.labelBase10 = new CCWin.SkinControl.SkinLabel();
            this.lblAllprice = new CCWin.SkinControl.SkinLabel();
            this.lblSaleNum = new CCWin.SkinControl.SkinLabel();
            this.txtCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBarCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtAddress = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtspcNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtUnit = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtSpcPrice = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtMemberPrice = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRetailPrice = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase13 = new CCWin.SkinControl.SkinLabel();
            this.txtNewPrice = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtAllPrice = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtSaleNum = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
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
            this.labelBase14 = new CCWin.SkinControl.SkinLabel();
            this.txtHasSallNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblSaler = new CCWin.SkinControl.SkinLabel();
            this.cbbSaler = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lblMsg = new CCWin.SkinControl.SkinLabel();
            this.btnCancle = new CCWin.SkinControl.SkinButton();
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.btniffyGoodQuery = new CCWin.SkinControl.SkinButton();
            this.label1 = new CCWin.SkinControl.SkinLabel();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.cbbSaler);
            this.panelData.Controls.Add(this.lblSaler);
            this.panelData.Controls.Add(this.txtHasSallNum);
            this.panelData.Controls.Add(this.labelBase14);
            this.panelData.Controls.Add(this.dgvExBatch);
            this.panelData.Controls.Add(this.txtSaleNum);
            this.panelData.Controls.Add(this.txtAllPrice);
            this.panelData.Controls.Add(this.txtNewPrice);
            this.panelData.Controls.Add(this.labelBase13);
            this.panelData.Controls.Add(this.txtRetailPrice);
            this.panelData.Controls.Add(this.txtMemberPrice);
            this.panelData.Controls.Add(this.txtSpcPrice);
            this.panelData.Controls.Add(this.txtUnit);
            this.panelData.Controls.Add(this.txtspcNum);
            this.panelData.Controls.Add(this.txtAddress);
            this.panelData.Controls.Add(this.txtStyle);
            this.panelData.Controls.Add(this.txtName);
            this.panelData.Controls.Add(this.txtBarCode);
            this.panelData.Controls.Add(this.txtCode);
            this.panelData.Controls.Add(this.lblSaleNum);
            this.panelData.Controls.Add(this.lblAllprice);
            this.panelData.Controls.Add(this.labelBase10);
            this.panelData.Controls.Add(this.lblNewprice);
            this.panelData.Controls.Add(this.lblPrice);
            this.panelData.Controls.Add(this.labelBase7);
            this.panelData.Controls.Add(this.labelBase6);
            this.panelData.Controls.Add(this.labelBase5);
            this.panelData.Controls.Add(this.labelBase4);
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.labelBase2);
            this.panelData.Controls.Add(this.labelBase1);
            this.panelData.Size = new System.Drawing.Size(640, 343);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btniffyGoodQuery);
            this.panelBottom_Base.Controls.Add(this.lblMsg);
            this.panelBottom_Base.Controls.Add(this.btnCancle);
            this.panelBottom_Base.Controls.Add(this.btnOK);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 390);
            this.panelBottom_Base.Size = new System.Drawing.Size(641, 37);
            this.panelBottom_Base.TabIndex = 9;
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOK, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancle, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lblMsg, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btniffyGoodQuery, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.ForeColor = System.Drawing.Color.Black;
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "商品销售";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(631, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 37);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(17, 37);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(610, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Controls.Add(this.label1);
            this.panelTop_Base.Size = new System.Drawing.Size(641, 47);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopLeft_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopRight_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.lbTitle, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.label1, 0);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(54, 21);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "货品编码";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(301, 21);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(41, 12);
            this.labelBase2.TabIndex = 1;
            this.labelBase2.Text = "条形码";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(54, 54);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(29, 12);
            this.labelBase3.TabIndex = 2;
            this.labelBase3.Text = "名称";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(54, 87);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(29, 12);
            this.labelBase4.TabIndex = 3;
            this.labelBase4.Text = "规格";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(54, 120);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(29, 12);
            this.labelBase5.TabIndex = 4;
            this.labelBase5.Text = "单位";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(301, 87);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(53, 12);
            this.labelBase6.TabIndex = 5;
            this.labelBase6.Text = "生产厂家";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(54, 153);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(41, 12);
            this.labelBase7.TabIndex = 6;
            this.labelBase7.Text = "会员价";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(54, 186);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(41, 12);
            this.lblPrice.TabIndex = 7;
            this.lblPrice.Text = "拆零价";
            // 
            // lblNewprice
            // 
            this.lblNewprice.AutoSize = true;
            this.lblNewprice.Location = new System.Drawing.Point(54, 219);
            this.lblNewprice.Name = "lblNewprice";
            this.lblNewprice.Size = new System.Drawing.Size(29, 12);
            this.lblNewprice.TabIndex = 8;
            this.lblNewprice.Text = "新价";
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(301, 120);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(29, 12);
            this.labelBase10.TabIndex = 9;
            this.labelBase10.Text = "特价";
            // 
            // lblAllprice
            // 
            this.lblAllprice.AutoSize = true;
            this.lblAllprice.Location = new System.Drawing.Point(54, 252);
            this.lblAllprice.Name = "lblAllprice";
            this.lblAllprice.Size = new System.Drawing.Size(29, 12);
            this.lblAllprice.TabIndex = 10;
            this.lblAllprice.Text = "合计";
            // 
            // lblSaleNum
            // 
            this.lblSaleNum.AutoSize = true;
            this.lblSaleNum.Location = new System.Drawing.Point(54, 285);
            this.lblSaleNum.Name = "lblSaleNum";
            this.lblSaleNum.Size = new System.Drawing.Size(29, 12);
            this.lblSaleNum.TabIndex = 11;
            this.lblSaleNum.Text = "数量";
            // 
            // txtCode
            // 
            this.txtCode.Enabled = false;
            this.txtCode.Location = new System.Drawing.Point(113, 18);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(142, 21);
            this.txtCode.TabIndex = 12;
            // 
            // txtBarCode
            // 
            this.txtBarCode.Enabled = false;
            this.txtBarCode.Location = new System.Drawing.Point(357, 18);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(166, 21);
            this.txtBarCode.TabIndex = 13;
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(113, 51);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(410, 21);
            this.txtName.TabIndex = 14;
            // 
            // txtStyle
            // 
            this.txtStyle.Enabled = false;
            this.txtStyle.Location = new System.Drawing.Point(113, 84);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.Size = new System.Drawing.Size(142, 21);
            this.txtStyle.TabIndex = 15;
            // 
            // txtAddress
            // 
            this.txtAddress.Enabled = false;
            this.txtAddress.Location = new System.Drawing.Point(357, 84);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(166, 21);
            this.txtAddress.TabIndex = 16;
            // 
            // txtspcNum
            // 
            this.txtspcNum.Enabled = false;
            this.txtspcNum.Location = new System.Drawing.Point(357, 150);
            this.txtspcNum.Name = "txtspcNum";
            this.txtspcNum.Size = new System.Drawing.Size(51, 21);
            this.txtspcNum.TabIndex = 17;
            // 
            // txtUnit
            // 
            this.txtUnit.Enabled = false;
            this.txtUnit.Location = new System.Drawing.Point(113, 117);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(142, 21);
            this.txtUnit.TabIndex = 18;
            // 
            // txtSpcPrice
            // 
            this.txtSpcPrice.Enabled = false;
            this.txtSpcPrice.Location = new System.Drawing.Point(357, 117);
            this.txtSpcPrice.Name = "txtSpcPrice";
            this.txtSpcPrice.Size = new System.Drawing.Size(166, 21);
            this.txtSpcPrice.TabIndex = 19;
            // 
            // txtMemberPrice
            // 
            this.txtMemberPrice.Enabled = false;
            this.txtMemberPrice.Location = new System.Drawing.Point(113, 150);
            this.txtMemberPrice.Name = "txtMemberPrice";
            this.txtMemberPrice.Size = new System.Drawing.Size(142, 21);
            this.txtMemberPrice.TabIndex = 20;
            // 
            // txtRetailPrice
            // 
            this.txtRetailPrice.Enabled = false;
            this.txtRetailPrice.Location = new System.Drawing.Point(113, 183);
            this.txtRetailPrice.Name = "txtRetailPrice";
            this.txtRetailPrice.Size = new System.Drawing.Size(142, 21);
            this.txtRetailPrice.TabIndex = 21;
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(301, 153);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(29, 12);
            this.labelBase13.TabIndex = 28;
            this.labelBase13.Text = "限购";
            // 
            // txtNewPrice
            // 
            this.txtNewPrice.CustomMaxDecimalLength = ((byte)(2));
            this.txtNewPrice.CustomMaxIntegerLength = 6;
            this.txtNewPrice.CustomMinDecimalLength = ((byte)(2));
            this.txtNewPrice.CustomMinIntegerLength = ((byte)(0));
            this.txtNewPrice.Enabled = false;
            this.txtNewPrice.Location = new System.Drawing.Point(113, 216);
            this.txtNewPrice.Name = "txtNewPrice";
            this.txtNewPrice.ReadOnly = true;
            this.txtNewPrice.Size = new System.Drawing.Size(142, 21);
            this.txtNewPrice.TabIndex = 26;
            this.txtNewPrice.Text = "0.00";
            this.txtNewPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtNewPrice.TextChanged += new System.EventHandler(this.txtNewPrice_TextChanged);
            this.txtNewPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // txtAllPrice
            // 
            this.txtAllPrice.CustomMaxDecimalLength = ((byte)(2));
            this.txtAllPrice.CustomMaxIntegerLength = 8;
            this.txtAllPrice.CustomMinDecimalLength = ((byte)(2));
            this.txtAllPrice.CustomMinIntegerLength = ((byte)(0));
            this.txtAllPrice.Enabled = false;
            this.txtAllPrice.Location = new System.Drawing.Point(113, 249);
            this.txtAllPrice.Name = "txtAllPrice";
            this.txtAllPrice.ReadOnly = true;
            this.txtAllPrice.Size = new System.Drawing.Size(142, 21);
            this.txtAllPrice.TabIndex = 27;
            this.txtAllPrice.Text = "0.00";
            this.txtAllPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtAllPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // txtSaleNum
            // 
            this.txtSaleNum.CustomMaxDecimalLength = ((byte)(0));
            this.txtSaleNum.CustomMaxIntegerLength = 6;
            this.txtSaleNum.CustomMinDecimalLength = ((byte)(0));
            this.txtSaleNum.CustomMinIntegerLength = ((byte)(0));
            this.txtSaleNum.Location = new System.Drawing.Point(113, 282);
            this.txtSaleNum.Name = "txtSaleNum";
            this.txtSaleNum.Size = new System.Drawing.Size(142, 21);
            this.txtSaleNum.TabIndex = 28;
            this.txtSaleNum.Text = "0";
            this.txtSaleNum.TextChanged += new System.EventHandler(this.txtSaleNum_TextChanged);
            this.txtSaleNum.Leave += new System.EventHandler(this.txtSaleNum_Leave);
            this.txtSaleNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // dgvExBatch
            // 
            this.dgvExBatch.AllowUserToResizeRows = false;
            this.dgvExBatch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvExBatch.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExBatch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExBatch.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExBatch.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvExBatch.EnableHeadersVisualStyles = false;
            this.dgvExBatch.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExBatch.Location = new System.Drawing.Point(284, 177);
            this.dgvExBatch.MultiSelect = false;
            this.dgvExBatch.Name = "dgvExBatch";
            this.dgvExBatch.ReadOnly = true;
            this.dgvExBatch.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvExBatch.RowHeadersVisible = false;
            this.dgvExBatch.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExBatch.RowTemplate.Height = 23;
            this.dgvExBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExBatch.Size = new System.Drawing.Size(323, 151);
            this.dgvExBatch.Sort = new string[] {
        "ID",
        ""};
            this.dgvExBatch.StandardTab = true;
            this.dgvExBatch.TabIndex = 0;
            this.dgvExBatch.Visible = false;
            this.dgvExBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvExBatch_KeyDown);
            this.dgvExBatch.DataSourceChanged += new System.EventHandler(this.dgvExBatch_DataSourceChanged);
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
            // 
            // NewPurcPrice
            // 
            this.NewPurcPrice.DataPropertyName = "NewPurcPrice";
            this.NewPurcPrice.HeaderText = "NewPurcPrice";
            this.NewPurcPrice.Name = "NewPurcPrice";
            this.NewPurcPrice.ReadOnly = true;
            this.NewPurcPrice.Visible = false;
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(416, 153);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(53, 12);
            this.labelBase14.TabIndex = 32;
            this.labelBase14.Text = "还可购买";
            // 
            // txtHasSallNum
            // 
            this.txtHasSallNum.Enabled = false;
            this.txtHasSallNum.Location = new System.Drawing.Point(472, 150);
            this.txtHasSallNum.Name = "txtHasSallNum";
            this.txtHasSallNum.Size = new System.Drawing.Size(51, 21);
            this.txtHasSallNum.TabIndex = 33;
            // 
            // lblSaler
            // 
            this.lblSaler.AutoSize = true;
            this.lblSaler.Location = new System.Drawing.Point(54, 316);
            this.lblSaler.Name = "lblSaler";
            this.lblSaler.Size = new System.Drawing.Size(41, 12);
            this.lblSaler.TabIndex = 34;
            this.lblSaler.Text = "销售员";
            // 
            // cbbSaler
            // 
            this.cbbSaler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSaler.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbbSaler.FormattingEnabled = true;
            this.cbbSaler.Location = new System.Drawing.Point(113, 313);
            this.cbbSaler.Name = "cbbSaler";
            this.cbbSaler.SelectedValueEX = null;
            this.cbbSaler.SelectedValueEX_Int = null;
            this.cbbSaler.SelectedValueEX_Str = "";
            this.cbbSaler.Size = new System.Drawing.Size(142, 20);
            this.cbbSaler.TabIndex = 29;
            this.cbbSaler.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(121, 14);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(219, 15);
            this.lblMsg.TabIndex = 39;
            this.lblMsg.Text = "一二三四五";
            // 
            // btnCancle
            // 
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Location = new System.Drawing.Point(522, 10);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 38;
            this.btnCancle.Text = "取  消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(434, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 37;
            this.btnOK.Text = "确  定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btniffyGoodQuery
            // 
            this.btniffyGoodQuery.Location = new System.Drawing.Point(42, 10);
            this.btniffyGoodQuery.Name = "btniffyGoodQuery";
            this.btniffyGoodQuery.Size = new System.Drawing.Size(72, 23);
            this.btniffyGoodQuery.TabIndex = 40;
            this.btniffyGoodQuery.Text = "停售批次";
            this.btniffyGoodQuery.UseVisualStyleBackColor = true;
            this.btniffyGoodQuery.Visible = false;
            this.btniffyGoodQuery.Click += new System.EventHandler(this.btniffyGoodQuery_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(133, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(471, 38);
            this.label1.TabIndex = 40;
            this.label1.Text = "特殊药品及处方信息提示";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmTempPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnCancle;
            this.ClientSize = new System.Drawing.Size(641, 427);
            this.Name = "frmTempPrice";
            this.Text = "商品销售";
            this.Load += new System.EventHandler(this.frmTempPrice_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExBatch)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private CCWin.SkinControl.SkinLabel labelBase1;
        private CCWin.SkinControl.SkinLabel lblAllprice;
        private CCWin.SkinControl.SkinLabel labelBase10;
        private CCWin.SkinControl.SkinLabel lblNewprice;
        private CCWin.SkinControl.SkinLabel lblPrice;
        private CCWin.SkinControl.SkinLabel labelBase7;
        private CCWin.SkinControl.SkinLabel labelBase6;
        private CCWin.SkinControl.SkinLabel labelBase5;
        private CCWin.SkinControl.SkinLabel labelBase4;
        private CCWin.SkinControl.SkinLabel labelBase3;
        private CCWin.SkinControl.SkinLabel labelBase2;
        private CCWin.SkinControl.SkinLabel lblSaleNum;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRetailPrice;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMemberPrice;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSpcPrice;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUnit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtspcNum;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAddress;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBarCode;
        private CCWin.SkinControl.SkinLabel labelBase13;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtNewPrice;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtAllPrice;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtSaleNum;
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
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtHasSallNum;
        private CCWin.SkinControl.SkinLabel labelBase14;
        private CCWin.SkinControl.SkinLabel lblSaler;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbbSaler;
        private CCWin.SkinControl.SkinLabel lblMsg;
        private CCWin.SkinControl.SkinButton btnCancle;
        private CCWin.SkinControl.SkinButton btnOK;
        private CCWin.SkinControl.SkinButton btniffyGoodQuery;
        private CCWin.SkinControl.SkinLabel label1;
    }
}
