namespace Evsatra.Frm.MemberManage.Integral
{
    partial class UcIntegralPrize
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbConsumption = new System.Windows.Forms.GroupBox();
            this.dgvConsumption = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ConsumptionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrdTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrizeGoodNameOrSaleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Integral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.txtAd = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase30 = new System.Windows.Forms.Label();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.rbtSale = new System.Windows.Forms.RadioButton();
            this.rbtIntegral = new System.Windows.Forms.RadioButton();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.rbtAll = new System.Windows.Forms.RadioButton();
            this.gbPrizeInfo = new System.Windows.Forms.GroupBox();
            this.gbPrizeGood = new System.Windows.Forms.GroupBox();
            this.dgvPrizeGood = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.IntegralQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrizeMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelExChange = new System.Windows.Forms.Panel();
            this.cbIsRetail = new System.Windows.Forms.CheckBox();
            this.btnPrize = new System.Windows.Forms.Button();
            this.txtPrizeQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbUnit = new System.Windows.Forms.Label();
            this.datePrizeTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase12 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.txtPrizeTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase15 = new System.Windows.Forms.Label();
            this.txtPrizeGoodQty = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase9 = new System.Windows.Forms.Label();
            this.txtDedIntegral = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase10 = new System.Windows.Forms.Label();
            this.txtPrizeGood = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtPrizeMode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.btnNewIntegral = new System.Windows.Forms.Button();
            this.btnQuerySaleGood = new System.Windows.Forms.Button();
            this.btnIntegralSet = new System.Windows.Forms.Button();
            this.txtUsedIntegral = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtTotalIntegral = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtCurrIntegral = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtCardNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnSelectMember = new System.Windows.Forms.Button();
            this.gbMemberInfo = new System.Windows.Forms.GroupBox();
            this.txtMember = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase14 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlBBaseInfo = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSelectGoodCode = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.gbConsumption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumption)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelQuery.SuspendLayout();
            this.gbPrizeInfo.SuspendLayout();
            this.gbPrizeGood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrizeGood)).BeginInit();
            this.panelExChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrizeQty)).BeginInit();
            this.panelMenu.SuspendLayout();
            this.gbMemberInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.pnlBBaseInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbConsumption
            // 
            this.gbConsumption.BackColor = System.Drawing.Color.Transparent;
            this.gbConsumption.Controls.Add(this.dgvConsumption);
            this.gbConsumption.Controls.Add(this.panelBottom);
            this.gbConsumption.Controls.Add(this.panelQuery);
            this.gbConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbConsumption.Location = new System.Drawing.Point(0, 255);
            this.gbConsumption.Name = "gbConsumption";
            this.gbConsumption.Size = new System.Drawing.Size(956, 213);
            this.gbConsumption.TabIndex = 3;
            this.gbConsumption.TabStop = false;
            this.gbConsumption.Text = "会员消费情况";
            // 
            // dgvConsumption
            // 
            this.dgvConsumption.AllowUserToResizeRows = false;
            this.dgvConsumption.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvConsumption.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvConsumption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvConsumption.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvConsumption.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvConsumption.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConsumption.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ConsumptionType,
            this.TrdTime,
            this.PrizeGoodNameOrSaleNo,
            this.Integral,
            this.TotalAmt});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvConsumption.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConsumption.EnableHeadersVisualStyles = false;
            this.dgvConsumption.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvConsumption.Location = new System.Drawing.Point(3, 51);
            this.dgvConsumption.MultiSelect = false;
            this.dgvConsumption.Name = "dgvConsumption";
            this.dgvConsumption.ReadOnly = true;
            this.dgvConsumption.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvConsumption.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvConsumption.RowHeadersVisible = false;
            this.dgvConsumption.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvConsumption.RowTemplate.Height = 23;
            this.dgvConsumption.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConsumption.Size = new System.Drawing.Size(950, 133);
            this.dgvConsumption.Sort = new string[] {
        "PrizeTime",
        "desc"};
            this.dgvConsumption.TabIndex = 1;
            this.dgvConsumption.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvConsumption_BindingDataSourceChanged);
            this.dgvConsumption.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvConsumption_CellFormatting);
            // 
            // ConsumptionType
            // 
            this.ConsumptionType.DataPropertyName = "PrizeMode";
            this.ConsumptionType.HeaderText = "类型";
            this.ConsumptionType.Name = "ConsumptionType";
            this.ConsumptionType.ReadOnly = true;
            // 
            // TrdTime
            // 
            this.TrdTime.DataPropertyName = "PrizeTime";
            this.TrdTime.HeaderText = "消费时间";
            this.TrdTime.Name = "TrdTime";
            this.TrdTime.ReadOnly = true;
            // 
            // PrizeGoodNameOrSaleNo
            // 
            this.PrizeGoodNameOrSaleNo.DataPropertyName = "PrizeGoodName";
            this.PrizeGoodNameOrSaleNo.HeaderText = "兑换物品或消费单号";
            this.PrizeGoodNameOrSaleNo.Name = "PrizeGoodNameOrSaleNo";
            this.PrizeGoodNameOrSaleNo.ReadOnly = true;
            // 
            // Integral
            // 
            this.Integral.DataPropertyName = "DedIntegral";
            dataGridViewCellStyle4.Format = "N4";
            dataGridViewCellStyle4.NullValue = null;
            this.Integral.DefaultCellStyle = dataGridViewCellStyle4;
            this.Integral.HeaderText = "积分";
            this.Integral.Name = "Integral";
            this.Integral.ReadOnly = true;
            // 
            // TotalAmt
            // 
            this.TotalAmt.DataPropertyName = "PrizeTotalAmt";
            this.TotalAmt.HeaderText = "所值金额";
            this.TotalAmt.Name = "TotalAmt";
            this.TotalAmt.ReadOnly = true;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.txtAd);
            this.panelBottom.Controls.Add(this.labelBase30);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(3, 184);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(950, 26);
            this.panelBottom.TabIndex = 0;
            // 
            // txtAd
            // 
            this.txtAd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAd.Location = new System.Drawing.Point(62, 3);
            this.txtAd.Name = "txtAd";
            this.txtAd.Size = new System.Drawing.Size(882, 21);
            this.txtAd.TabIndex = 0;
            // 
            // labelBase30
            // 
            this.labelBase30.AutoSize = true;
            this.labelBase30.Location = new System.Drawing.Point(4, 8);
            this.labelBase30.Name = "labelBase30";
            this.labelBase30.Size = new System.Drawing.Size(59, 12);
            this.labelBase30.TabIndex = 1;
            this.labelBase30.Text = "小票广告:";
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.timeSpan1);
            this.panelQuery.Controls.Add(this.rbtSale);
            this.panelQuery.Controls.Add(this.rbtIntegral);
            this.panelQuery.Controls.Add(this.labelBase13);
            this.panelQuery.Controls.Add(this.rbtAll);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(3, 17);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(950, 34);
            this.panelQuery.TabIndex = 0;
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 11, 23, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(320, 4);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(278, 26);
            this.timeSpan1.StartDate = new System.DateTime(2012, 11, 23, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 3;
            this.timeSpan1.eventTimeSpanChanged += new Evsatra.Base.UserCrl.BaseCrl.TimeSpan.TimeSpanChanged(this.timeSpan1_eventTimeSpanChanged);
            // 
            // rbtSale
            // 
            this.rbtSale.AutoSize = true;
            this.rbtSale.Location = new System.Drawing.Point(182, 9);
            this.rbtSale.Name = "rbtSale";
            this.rbtSale.Size = new System.Drawing.Size(71, 16);
            this.rbtSale.TabIndex = 2;
            this.rbtSale.Text = "消费记录";
            this.rbtSale.UseVisualStyleBackColor = true;
            this.rbtSale.CheckedChanged += new System.EventHandler(this.rbtSale_CheckedChanged);
            // 
            // rbtIntegral
            // 
            this.rbtIntegral.AutoSize = true;
            this.rbtIntegral.Location = new System.Drawing.Point(81, 9);
            this.rbtIntegral.Name = "rbtIntegral";
            this.rbtIntegral.Size = new System.Drawing.Size(95, 16);
            this.rbtIntegral.TabIndex = 1;
            this.rbtIntegral.Text = "积分兑换记录";
            this.rbtIntegral.UseVisualStyleBackColor = true;
            this.rbtIntegral.CheckedChanged += new System.EventHandler(this.rbtIntegral_CheckedChanged);
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(276, 11);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(41, 12);
            this.labelBase13.TabIndex = 4;
            this.labelBase13.Text = "日 期:";
            // 
            // rbtAll
            // 
            this.rbtAll.AutoSize = true;
            this.rbtAll.Checked = true;
            this.rbtAll.Location = new System.Drawing.Point(15, 9);
            this.rbtAll.Name = "rbtAll";
            this.rbtAll.Size = new System.Drawing.Size(53, 16);
            this.rbtAll.TabIndex = 0;
            this.rbtAll.TabStop = true;
            this.rbtAll.Text = "全 部";
            this.rbtAll.UseVisualStyleBackColor = true;
            this.rbtAll.CheckedChanged += new System.EventHandler(this.rbtAll_CheckedChanged);
            // 
            // gbPrizeInfo
            // 
            this.gbPrizeInfo.BackColor = System.Drawing.Color.Transparent;
            this.gbPrizeInfo.Controls.Add(this.gbPrizeGood);
            this.gbPrizeInfo.Controls.Add(this.panelExChange);
            this.gbPrizeInfo.Location = new System.Drawing.Point(0, 66);
            this.gbPrizeInfo.Name = "gbPrizeInfo";
            this.gbPrizeInfo.Size = new System.Drawing.Size(955, 183);
            this.gbPrizeInfo.TabIndex = 2;
            this.gbPrizeInfo.TabStop = false;
            this.gbPrizeInfo.Text = "兑换信息";
            // 
            // gbPrizeGood
            // 
            this.gbPrizeGood.Controls.Add(this.panel1);
            this.gbPrizeGood.Controls.Add(this.dgvPrizeGood);
            this.gbPrizeGood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPrizeGood.Location = new System.Drawing.Point(3, 17);
            this.gbPrizeGood.Name = "gbPrizeGood";
            this.gbPrizeGood.Size = new System.Drawing.Size(531, 163);
            this.gbPrizeGood.TabIndex = 2;
            this.gbPrizeGood.TabStop = false;
            this.gbPrizeGood.Text = "请选择兑奖商品";
            // 
            // dgvPrizeGood
            // 
            this.dgvPrizeGood.AllowUserToResizeRows = false;
            this.dgvPrizeGood.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPrizeGood.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPrizeGood.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPrizeGood.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrizeGood.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPrizeGood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrizeGood.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IntegralQty,
            this.PrizeMode,
            this.GoodName,
            this.Quantity,
            this.Unit,
            this.TotalAmount,
            this.GoodCode});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrizeGood.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPrizeGood.EnableHeadersVisualStyles = false;
            this.dgvPrizeGood.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvPrizeGood.Location = new System.Drawing.Point(3, 52);
            this.dgvPrizeGood.MultiSelect = false;
            this.dgvPrizeGood.Name = "dgvPrizeGood";
            this.dgvPrizeGood.ReadOnly = true;
            this.dgvPrizeGood.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrizeGood.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPrizeGood.RowHeadersVisible = false;
            this.dgvPrizeGood.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvPrizeGood.RowTemplate.Height = 23;
            this.dgvPrizeGood.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrizeGood.Size = new System.Drawing.Size(522, 105);
            this.dgvPrizeGood.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvPrizeGood.TabIndex = 0;
            this.dgvPrizeGood.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvPrizeGood_BindingDataSourceChanged);
            this.dgvPrizeGood.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPrizeGood_CellFormatting);
            this.dgvPrizeGood.SelectionChanged += new System.EventHandler(this.dgvPrizeGood_SelectionChanged);
            // 
            // IntegralQty
            // 
            this.IntegralQty.DataPropertyName = "IntegralQty";
            this.IntegralQty.HeaderText = "积分";
            this.IntegralQty.Name = "IntegralQty";
            this.IntegralQty.ReadOnly = true;
            // 
            // PrizeMode
            // 
            this.PrizeMode.DataPropertyName = "PrizeMode";
            this.PrizeMode.HeaderText = "类型";
            this.PrizeMode.Name = "PrizeMode";
            this.PrizeMode.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "兑换物品";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // TotalAmount
            // 
            this.TotalAmount.DataPropertyName = "TotalAmt";
            this.TotalAmount.HeaderText = "所值金额";
            this.TotalAmount.Name = "TotalAmount";
            this.TotalAmount.ReadOnly = true;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Visible = false;
            // 
            // panelExChange
            // 
            this.panelExChange.Controls.Add(this.cbIsRetail);
            this.panelExChange.Controls.Add(this.btnPrize);
            this.panelExChange.Controls.Add(this.txtPrizeQty);
            this.panelExChange.Controls.Add(this.lbUnit);
            this.panelExChange.Controls.Add(this.datePrizeTime);
            this.panelExChange.Controls.Add(this.labelBase12);
            this.panelExChange.Controls.Add(this.labelBase11);
            this.panelExChange.Controls.Add(this.txtPrizeTotalAmt);
            this.panelExChange.Controls.Add(this.labelBase15);
            this.panelExChange.Controls.Add(this.txtPrizeGoodQty);
            this.panelExChange.Controls.Add(this.labelBase9);
            this.panelExChange.Controls.Add(this.txtDedIntegral);
            this.panelExChange.Controls.Add(this.labelBase10);
            this.panelExChange.Controls.Add(this.txtPrizeGood);
            this.panelExChange.Controls.Add(this.txtPrizeMode);
            this.panelExChange.Controls.Add(this.labelBase7);
            this.panelExChange.Controls.Add(this.labelBase8);
            this.panelExChange.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelExChange.Location = new System.Drawing.Point(534, 17);
            this.panelExChange.Name = "panelExChange";
            this.panelExChange.Size = new System.Drawing.Size(418, 163);
            this.panelExChange.TabIndex = 1;
            // 
            // cbIsRetail
            // 
            this.cbIsRetail.AutoSize = true;
            this.cbIsRetail.Enabled = false;
            this.cbIsRetail.Location = new System.Drawing.Point(176, 94);
            this.cbIsRetail.Name = "cbIsRetail";
            this.cbIsRetail.Size = new System.Drawing.Size(48, 16);
            this.cbIsRetail.TabIndex = 15;
            this.cbIsRetail.Text = "拆零";
            this.cbIsRetail.UseVisualStyleBackColor = true;
            // 
            // btnPrize
            // 
            this.btnPrize.Location = new System.Drawing.Point(336, 126);
            this.btnPrize.Name = "btnPrize";
            this.btnPrize.Size = new System.Drawing.Size(75, 23);
            this.btnPrize.TabIndex = 2;
            this.btnPrize.Text = "开始兑换";
            this.btnPrize.UseVisualStyleBackColor = true;
            this.btnPrize.Click += new System.EventHandler(this.btnPrize_Click);
            // 
            // txtPrizeQty
            // 
            this.txtPrizeQty.Location = new System.Drawing.Point(66, 91);
            this.txtPrizeQty.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtPrizeQty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPrizeQty.Name = "txtPrizeQty";
            this.txtPrizeQty.Size = new System.Drawing.Size(84, 21);
            this.txtPrizeQty.TabIndex = 0;
            this.txtPrizeQty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPrizeQty.ValueChanged += new System.EventHandler(this.txtPrizeQty_ValueChanged);
            // 
            // lbUnit
            // 
            this.lbUnit.AutoSize = true;
            this.lbUnit.Location = new System.Drawing.Point(152, 96);
            this.lbUnit.Name = "lbUnit";
            this.lbUnit.Size = new System.Drawing.Size(17, 12);
            this.lbUnit.TabIndex = 4;
            this.lbUnit.Text = "单";
            // 
            // datePrizeTime
            // 
            this.datePrizeTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.datePrizeTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.datePrizeTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.datePrizeTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.datePrizeTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.datePrizeTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.datePrizeTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datePrizeTime.Location = new System.Drawing.Point(288, 92);
            this.datePrizeTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.datePrizeTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.datePrizeTime.Name = "datePrizeTime";
            this.datePrizeTime.Size = new System.Drawing.Size(124, 21);
            this.datePrizeTime.TabIndex = 1;
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.Location = new System.Drawing.Point(230, 96);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(59, 12);
            this.labelBase12.TabIndex = 14;
            this.labelBase12.Text = "兑换时间:";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(8, 94);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(59, 12);
            this.labelBase11.TabIndex = 10;
            this.labelBase11.Text = "兑换份数:";
            // 
            // txtPrizeTotalAmt
            // 
            this.txtPrizeTotalAmt.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrizeTotalAmt.Location = new System.Drawing.Point(287, 21);
            this.txtPrizeTotalAmt.Name = "txtPrizeTotalAmt";
            this.txtPrizeTotalAmt.ReadOnly = true;
            this.txtPrizeTotalAmt.Size = new System.Drawing.Size(124, 21);
            this.txtPrizeTotalAmt.TabIndex = 6;
            this.txtPrizeTotalAmt.Text = "0";
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(241, 25);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(47, 12);
            this.labelBase15.TabIndex = 12;
            this.labelBase15.Text = "总金额:";
            // 
            // txtPrizeGoodQty
            // 
            this.txtPrizeGoodQty.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrizeGoodQty.Location = new System.Drawing.Point(66, 127);
            this.txtPrizeGoodQty.Name = "txtPrizeGoodQty";
            this.txtPrizeGoodQty.ReadOnly = true;
            this.txtPrizeGoodQty.Size = new System.Drawing.Size(146, 21);
            this.txtPrizeGoodQty.TabIndex = 5;
            this.txtPrizeGoodQty.Text = "0";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(8, 131);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(59, 12);
            this.labelBase9.TabIndex = 11;
            this.labelBase9.Text = "商品数量:";
            // 
            // txtDedIntegral
            // 
            this.txtDedIntegral.BackColor = System.Drawing.SystemColors.Control;
            this.txtDedIntegral.Location = new System.Drawing.Point(287, 56);
            this.txtDedIntegral.Name = "txtDedIntegral";
            this.txtDedIntegral.ReadOnly = true;
            this.txtDedIntegral.Size = new System.Drawing.Size(124, 21);
            this.txtDedIntegral.TabIndex = 7;
            this.txtDedIntegral.Text = "0";
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(229, 60);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(59, 12);
            this.labelBase10.TabIndex = 13;
            this.labelBase10.Text = "扣除积分:";
            // 
            // txtPrizeGood
            // 
            this.txtPrizeGood.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrizeGood.Location = new System.Drawing.Point(66, 56);
            this.txtPrizeGood.Name = "txtPrizeGood";
            this.txtPrizeGood.ReadOnly = true;
            this.txtPrizeGood.Size = new System.Drawing.Size(146, 21);
            this.txtPrizeGood.TabIndex = 4;
            // 
            // txtPrizeMode
            // 
            this.txtPrizeMode.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrizeMode.Location = new System.Drawing.Point(66, 21);
            this.txtPrizeMode.Name = "txtPrizeMode";
            this.txtPrizeMode.ReadOnly = true;
            this.txtPrizeMode.Size = new System.Drawing.Size(146, 21);
            this.txtPrizeMode.TabIndex = 3;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(8, 60);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(59, 12);
            this.labelBase7.TabIndex = 9;
            this.labelBase7.Text = "兑换物品:";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(8, 25);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(59, 12);
            this.labelBase8.TabIndex = 8;
            this.labelBase8.Text = "兑换方式:";
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.btnNewIntegral);
            this.panelMenu.Controls.Add(this.btnQuerySaleGood);
            this.panelMenu.Controls.Add(this.btnIntegralSet);
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(955, 30);
            this.panelMenu.TabIndex = 0;
            // 
            // btnNewIntegral
            // 
            this.btnNewIntegral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewIntegral.Location = new System.Drawing.Point(663, 4);
            this.btnNewIntegral.Name = "btnNewIntegral";
            this.btnNewIntegral.Size = new System.Drawing.Size(75, 23);
            this.btnNewIntegral.TabIndex = 2;
            this.btnNewIntegral.Text = "新 增";
            this.btnNewIntegral.UseVisualStyleBackColor = true;
            this.btnNewIntegral.Click += new System.EventHandler(this.btnNewIntegral_Click);
            // 
            // btnQuerySaleGood
            // 
            this.btnQuerySaleGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuerySaleGood.Location = new System.Drawing.Point(825, 4);
            this.btnQuerySaleGood.Name = "btnQuerySaleGood";
            this.btnQuerySaleGood.Size = new System.Drawing.Size(96, 23);
            this.btnQuerySaleGood.TabIndex = 182;
            this.btnQuerySaleGood.Text = "查询所购商品";
            this.btnQuerySaleGood.UseVisualStyleBackColor = true;
            this.btnQuerySaleGood.Click += new System.EventHandler(this.btnQuerySaleGood_Click);
            // 
            // btnIntegralSet
            // 
            this.btnIntegralSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIntegralSet.Location = new System.Drawing.Point(744, 4);
            this.btnIntegralSet.Name = "btnIntegralSet";
            this.btnIntegralSet.Size = new System.Drawing.Size(75, 23);
            this.btnIntegralSet.TabIndex = 182;
            this.btnIntegralSet.Text = "积分设置";
            this.btnIntegralSet.UseVisualStyleBackColor = true;
            this.btnIntegralSet.Click += new System.EventHandler(this.btnIntegralSet_Click);
            // 
            // txtUsedIntegral
            // 
            this.txtUsedIntegral.BackColor = System.Drawing.SystemColors.Control;
            this.txtUsedIntegral.Location = new System.Drawing.Point(886, 11);
            this.txtUsedIntegral.Name = "txtUsedIntegral";
            this.txtUsedIntegral.ReadOnly = true;
            this.txtUsedIntegral.Size = new System.Drawing.Size(59, 21);
            this.txtUsedIntegral.TabIndex = 6;
            this.txtUsedIntegral.Text = "0";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(828, 15);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(59, 12);
            this.labelBase5.TabIndex = 12;
            this.labelBase5.Text = "已兑积分:";
            // 
            // txtTotalIntegral
            // 
            this.txtTotalIntegral.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalIntegral.Location = new System.Drawing.Point(756, 11);
            this.txtTotalIntegral.Name = "txtTotalIntegral";
            this.txtTotalIntegral.ReadOnly = true;
            this.txtTotalIntegral.Size = new System.Drawing.Size(59, 21);
            this.txtTotalIntegral.TabIndex = 5;
            this.txtTotalIntegral.Text = "0";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(698, 15);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 11;
            this.labelBase4.Text = "累计积分:";
            // 
            // txtCurrIntegral
            // 
            this.txtCurrIntegral.BackColor = System.Drawing.SystemColors.Control;
            this.txtCurrIntegral.Location = new System.Drawing.Point(625, 11);
            this.txtCurrIntegral.Name = "txtCurrIntegral";
            this.txtCurrIntegral.ReadOnly = true;
            this.txtCurrIntegral.Size = new System.Drawing.Size(59, 21);
            this.txtCurrIntegral.TabIndex = 4;
            this.txtCurrIntegral.Text = "0";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(567, 15);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 10;
            this.labelBase3.Text = "现有积分:";
            // 
            // txtCardNo
            // 
            this.txtCardNo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCardNo.Location = new System.Drawing.Point(447, 11);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(103, 21);
            this.txtCardNo.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Control;
            this.txtName.Location = new System.Drawing.Point(268, 11);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(103, 21);
            this.txtName.TabIndex = 2;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(222, 15);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(47, 12);
            this.labelBase1.TabIndex = 8;
            this.labelBase1.Text = "会员名:";
            // 
            // btnSelectMember
            // 
            this.btnSelectMember.Location = new System.Drawing.Point(175, 10);
            this.btnSelectMember.Name = "btnSelectMember";
            this.btnSelectMember.Size = new System.Drawing.Size(26, 23);
            this.btnSelectMember.TabIndex = 1;
            this.btnSelectMember.Text = "...";
            this.btnSelectMember.UseVisualStyleBackColor = true;
            this.btnSelectMember.Click += new System.EventHandler(this.btnSelectMember_Click);
            // 
            // gbMemberInfo
            // 
            this.gbMemberInfo.BackColor = System.Drawing.Color.Transparent;
            this.gbMemberInfo.Controls.Add(this.txtCardNo);
            this.gbMemberInfo.Controls.Add(this.txtMember);
            this.gbMemberInfo.Controls.Add(this.labelBase14);
            this.gbMemberInfo.Controls.Add(this.txtUsedIntegral);
            this.gbMemberInfo.Controls.Add(this.labelBase5);
            this.gbMemberInfo.Controls.Add(this.btnSelectMember);
            this.gbMemberInfo.Controls.Add(this.txtTotalIntegral);
            this.gbMemberInfo.Controls.Add(this.labelBase4);
            this.gbMemberInfo.Controls.Add(this.txtName);
            this.gbMemberInfo.Controls.Add(this.txtCurrIntegral);
            this.gbMemberInfo.Controls.Add(this.labelBase3);
            this.gbMemberInfo.Controls.Add(this.labelBase2);
            this.gbMemberInfo.Controls.Add(this.labelBase1);
            this.gbMemberInfo.Location = new System.Drawing.Point(0, 30);
            this.gbMemberInfo.Name = "gbMemberInfo";
            this.gbMemberInfo.Size = new System.Drawing.Size(955, 36);
            this.gbMemberInfo.TabIndex = 1;
            this.gbMemberInfo.TabStop = false;
            this.gbMemberInfo.Text = "会员信息";
            // 
            // txtMember
            // 
            this.txtMember.AcceptsTab = true;
            this.txtMember.Location = new System.Drawing.Point(70, 11);
            this.txtMember.Name = "txtMember";
            this.txtMember.Size = new System.Drawing.Size(103, 21);
            this.txtMember.TabIndex = 0;
            this.txtMember.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMember_KeyDown);
            this.txtMember.Leave += new System.EventHandler(this.txtMember_Leave);
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(14, 15);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 7;
            this.labelBase14.Text = "会员编号:";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(413, 15);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(35, 12);
            this.labelBase2.TabIndex = 9;
            this.labelBase2.Text = "卡号:";
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // pnlBBaseInfo
            // 
            this.pnlBBaseInfo.AutoScroll = true;
            this.pnlBBaseInfo.Controls.Add(this.gbPrizeInfo);
            this.pnlBBaseInfo.Controls.Add(this.gbMemberInfo);
            this.pnlBBaseInfo.Controls.Add(this.panelMenu);
            this.pnlBBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBBaseInfo.Name = "pnlBBaseInfo";
            this.pnlBBaseInfo.Size = new System.Drawing.Size(956, 255);
            this.pnlBBaseInfo.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnSelectGoodCode);
            this.panel1.Controls.Add(this.txtGoodCode);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtGoodName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(522, 30);
            this.panel1.TabIndex = 1;
            // 
            // btnSelectGoodCode
            // 
            this.btnSelectGoodCode.Location = new System.Drawing.Point(377, 3);
            this.btnSelectGoodCode.Name = "btnSelectGoodCode";
            this.btnSelectGoodCode.Size = new System.Drawing.Size(27, 23);
            this.btnSelectGoodCode.TabIndex = 84;
            this.btnSelectGoodCode.Text = "...";
            this.btnSelectGoodCode.UseVisualStyleBackColor = true;
            this.btnSelectGoodCode.Click += new System.EventHandler(this.btnSelectGoodCode_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(299, 4);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(78, 21);
            this.txtGoodCode.TabIndex = 83;
            this.txtGoodCode.Leave += new System.EventHandler(this.txtGoodCode_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(180, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 82;
            this.label1.Text = "商品码/条码/助记码:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(64, 4);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(109, 21);
            this.txtGoodName.TabIndex = 80;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 81;
            this.label2.Text = "商品名称:";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(438, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 85;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // UcIntegralPrize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbConsumption);
            this.Controls.Add(this.pnlBBaseInfo);
            this.Name = "UcIntegralPrize";
            this.Size = new System.Drawing.Size(956, 468);
            this.gbConsumption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumption)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            this.gbPrizeInfo.ResumeLayout(false);
            this.gbPrizeGood.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrizeGood)).EndInit();
            this.panelExChange.ResumeLayout(false);
            this.panelExChange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrizeQty)).EndInit();
            this.panelMenu.ResumeLayout(false);
            this.gbMemberInfo.ResumeLayout(false);
            this.gbMemberInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.pnlBBaseInfo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private Busi.Entity.JXC_B_IntegralSet setModel;
        private System.Windows.Forms.GroupBox gbConsumption;
        private System.Windows.Forms.GroupBox gbPrizeInfo;
        private System.Windows.Forms.Panel panelMenu;
        private Base.UserCrl.BaseCrl.DataGridViewEx dgvConsumption;
        private Base.UserCrl.BaseCrl.TextBoxEx txtUsedIntegral;
        private System.Windows.Forms.Label labelBase5;
        private Base.UserCrl.BaseCrl.TextBoxEx txtTotalIntegral;
        private System.Windows.Forms.Label labelBase4;
        private Base.UserCrl.BaseCrl.TextBoxEx txtCurrIntegral;
        private System.Windows.Forms.Label labelBase3;
        private Base.UserCrl.BaseCrl.TextBoxEx txtCardNo;
        private Base.UserCrl.BaseCrl.TextBoxEx txtName;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label labelBase30;
        private System.Windows.Forms.Button btnSelectMember;
        private System.Windows.Forms.GroupBox gbMemberInfo;
        private Base.UserCrl.BaseCrl.DataGridViewEx dgvPrizeGood;
        private System.Windows.Forms.Panel panelExChange;
        private System.Windows.Forms.Label labelBase12;
        private System.Windows.Forms.Label labelBase11;
        private Base.UserCrl.BaseCrl.TextBoxEx txtDedIntegral;
        private System.Windows.Forms.Label labelBase10;
        private Base.UserCrl.BaseCrl.TextBoxEx txtPrizeGood;
        private Base.UserCrl.BaseCrl.TextBoxEx txtPrizeMode;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase8;
        private Base.UserCrl.BaseCrl.NumUpDownEx txtPrizeQty;
        private Base.UserCrl.BaseCrl.DateTimeEx datePrizeTime;
        private System.Windows.Forms.Button btnPrize;
        private System.Windows.Forms.Panel panelQuery;
        private Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.RadioButton rbtIntegral;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.RadioButton rbtAll;
        private Base.UserCrl.BaseCrl.TextBoxEx txtAd;
        private System.Windows.Forms.Button btnQuerySaleGood;
        private System.Windows.Forms.Button btnIntegralSet;
        private System.Windows.Forms.Panel panelBottom;
        private Base.UserCrl.BaseCrl.TextBoxEx txtMember;
        private System.Windows.Forms.Label labelBase14;
        private Base.UserCrl.BaseCrl.TextBoxEx txtPrizeTotalAmt;
        private System.Windows.Forms.Label labelBase15;
        private Base.UserCrl.BaseCrl.TextBoxEx txtPrizeGoodQty;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.RadioButton rbtSale;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnNewIntegral;
        private System.Windows.Forms.Panel pnlBBaseInfo;
        private System.Windows.Forms.CheckBox cbIsRetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn IntegralQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrizeMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.Label lbUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumptionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrdTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrizeGoodNameOrSaleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Integral;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalAmt;
        private System.Windows.Forms.GroupBox gbPrizeGood;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSelectGoodCode;
        private Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label label1;
        private Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnQuery;
    }
}
