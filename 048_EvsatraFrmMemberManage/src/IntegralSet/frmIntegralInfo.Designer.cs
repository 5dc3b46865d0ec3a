namespace Evsatra.Frm.MemberManage.IntegralSet
{
    partial class frmIntegralInfo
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem comboBoxItem1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem();
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem comboBoxItem2 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem();
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem comboBoxItem3 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem();
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem comboBoxItem4 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem();
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem comboBoxItem5 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem();
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem comboBoxItem6 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem();
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem comboBoxItem7 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem();
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem comboBoxItem8 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem();
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem comboBoxItem9 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem();
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem comboBoxItem10 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem();
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem comboBoxItem11 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem();
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem comboBoxItem12 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.dgvExIntegralInfo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.ucQDS = new Evsatra.Base.UserCrl.CommonCrl.UCQueryDateSpan();
            this.GQCode = new Evsatra.Common.UserDataCrl.QueryGood.GoodQuery();
            this.ucVRICount = new Evsatra.Base.UserCrl.CommonCrl.UCValueRange();
            this.txtBValue = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cmbBOperator = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.ucVRAmt = new Evsatra.Base.UserCrl.CommonCrl.UCValueRange();
            this.txtBAmtValue = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cmbBAmtOperator = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cmbBIType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnBBSelect = new System.Windows.Forms.Button();
            this.btnBSelect = new System.Windows.Forms.Button();
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.pagemain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.btnBSeeDetail = new System.Windows.Forms.Button();
            this.btnBDel = new System.Windows.Forms.Button();
            this.btnBEdit = new System.Windows.Forms.Button();
            this.btnBAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExIntegralInfo)).BeginInit();
            this.pnlB_Top.SuspendLayout();
            this.ucVRICount.SuspendLayout();
            this.ucVRAmt.SuspendLayout();
            this.pnlB_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(772, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(10, 517);
            this.ucQuery.TabIndex = 0;
            // 
            // dgvExIntegralInfo
            // 
            this.dgvExIntegralInfo.AllowDrop = true;
            this.dgvExIntegralInfo.AllowUserToOrderColumns = true;
            this.dgvExIntegralInfo.AllowUserToResizeRows = false;
            this.dgvExIntegralInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExIntegralInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExIntegralInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExIntegralInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExIntegralInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExIntegralInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExIntegralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExIntegralInfo.EnableHeadersVisualStyles = false;
            this.dgvExIntegralInfo.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExIntegralInfo.Location = new System.Drawing.Point(0, 66);
            this.dgvExIntegralInfo.MultiSelect = false;
            this.dgvExIntegralInfo.Name = "dgvExIntegralInfo";
            this.dgvExIntegralInfo.ReadOnly = true;
            this.dgvExIntegralInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExIntegralInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExIntegralInfo.RowHeadersVisible = false;
            this.dgvExIntegralInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExIntegralInfo.RowTemplate.Height = 23;
            this.dgvExIntegralInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExIntegralInfo.Size = new System.Drawing.Size(772, 411);
            this.dgvExIntegralInfo.Sort = new string[] {
        "",
        ""};
            this.dgvExIntegralInfo.TabIndex = 7;
            this.dgvExIntegralInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExIntegralInfo_CellDoubleClick);
            this.dgvExIntegralInfo.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExIntegralInfo_BindingDataSourceChanged);
            this.dgvExIntegralInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExIntegralInfo_CellFormatting);
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.ucQDS);
            this.pnlB_Top.Controls.Add(this.GQCode);
            this.pnlB_Top.Controls.Add(this.ucVRICount);
            this.pnlB_Top.Controls.Add(this.labelBase1);
            this.pnlB_Top.Controls.Add(this.labelBase3);
            this.pnlB_Top.Controls.Add(this.labelBase5);
            this.pnlB_Top.Controls.Add(this.ucVRAmt);
            this.pnlB_Top.Controls.Add(this.labelBase4);
            this.pnlB_Top.Controls.Add(this.cmbBIType);
            this.pnlB_Top.Controls.Add(this.labelBase2);
            this.pnlB_Top.Controls.Add(this.btnBBSelect);
            this.pnlB_Top.Controls.Add(this.btnBSelect);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(772, 66);
            this.pnlB_Top.TabIndex = 6;
            // 
            // ucQDS
            // 
            this.ucQDS.BackColor = System.Drawing.Color.Transparent;
            this.ucQDS.Location = new System.Drawing.Point(312, 6);
            this.ucQDS.Name = "ucQDS";
            this.ucQDS.Size = new System.Drawing.Size(199, 23);
            this.ucQDS.TabIndex = 19;
            // 
            // GQCode
            // 
            this.GQCode.BackColor = System.Drawing.Color.Transparent;
            this.GQCode.BLike = true;
            this.GQCode.ErrorPvd = null;
            this.GQCode.GCode = "";
            this.GQCode.Location = new System.Drawing.Point(80, 34);
            this.GQCode.Model = null;
            this.GQCode.Name = "GQCode";
            this.GQCode.Size = new System.Drawing.Size(103, 21);
            this.GQCode.TabIndex = 18;
            // 
            // ucVRICount
            // 
            this.ucVRICount.Controls.Add(this.txtBValue);
            this.ucVRICount.Controls.Add(this.cmbBOperator);
            this.ucVRICount.Location = new System.Drawing.Point(230, 31);
            this.ucVRICount.Name = "ucVRICount";
            this.ucVRICount.Size = new System.Drawing.Size(163, 26);
            this.ucVRICount.TabIndex = 5;
            this.ucVRICount.ValueType = null;
            // 
            // txtBValue
            // 
            this.txtBValue.Location = new System.Drawing.Point(80, 4);
            this.txtBValue.Name = "txtBValue";
            this.txtBValue.ReadOnly = true;
            this.txtBValue.Size = new System.Drawing.Size(80, 21);
            this.txtBValue.TabIndex = 1;
            // 
            // cmbBOperator
            // 
            this.cmbBOperator.DisplayMember = "Text";
            this.cmbBOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBOperator.FormattingEnabled = true;
            comboBoxItem1.Obj = null;
            comboBoxItem1.Text = "";
            comboBoxItem1.Value = "";
            comboBoxItem1.Xh = null;
            comboBoxItem2.Obj = null;
            comboBoxItem2.Text = "大于";
            comboBoxItem2.Value = ">";
            comboBoxItem2.Xh = null;
            comboBoxItem3.Obj = null;
            comboBoxItem3.Text = "等于";
            comboBoxItem3.Value = "=";
            comboBoxItem3.Xh = null;
            comboBoxItem4.Obj = null;
            comboBoxItem4.Text = "小于";
            comboBoxItem4.Value = "<";
            comboBoxItem4.Xh = null;
            comboBoxItem5.Obj = null;
            comboBoxItem5.Text = "大于等于";
            comboBoxItem5.Value = ">=";
            comboBoxItem5.Xh = null;
            comboBoxItem6.Obj = null;
            comboBoxItem6.Text = "小于等于";
            comboBoxItem6.Value = "<=";
            comboBoxItem6.Xh = null;
            this.cmbBOperator.Items.AddRange(new object[] {
            comboBoxItem1,
            comboBoxItem2,
            comboBoxItem3,
            comboBoxItem4,
            comboBoxItem5,
            comboBoxItem6});
            this.cmbBOperator.Location = new System.Drawing.Point(3, 4);
            this.cmbBOperator.Name = "cmbBOperator";
            this.cmbBOperator.SelectedValueEX = null;
            this.cmbBOperator.SelectedValueEX_Int = null;
            this.cmbBOperator.SelectedValueEX_Str = "";
            this.cmbBOperator.Size = new System.Drawing.Size(75, 20);
            this.cmbBOperator.TabIndex = 0;
            this.cmbBOperator.ValueMember = "Value";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(189, 38);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(41, 12);
            this.labelBase1.TabIndex = 2;
            this.labelBase1.Text = "积分数";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(4, 38);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(77, 12);
            this.labelBase3.TabIndex = 8;
            this.labelBase3.Text = "兑换商品编码";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(193, 10);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(113, 12);
            this.labelBase5.TabIndex = 15;
            this.labelBase5.Text = "积分兑换有效时间从";
            // 
            // ucVRAmt
            // 
            this.ucVRAmt.Controls.Add(this.txtBAmtValue);
            this.ucVRAmt.Controls.Add(this.cmbBAmtOperator);
            this.ucVRAmt.Location = new System.Drawing.Point(458, 31);
            this.ucVRAmt.Name = "ucVRAmt";
            this.ucVRAmt.Size = new System.Drawing.Size(163, 26);
            this.ucVRAmt.TabIndex = 7;
            this.ucVRAmt.ValueType = null;
            // 
            // txtBAmtValue
            // 
            this.txtBAmtValue.Location = new System.Drawing.Point(80, 4);
            this.txtBAmtValue.Name = "txtBAmtValue";
            this.txtBAmtValue.ReadOnly = true;
            this.txtBAmtValue.Size = new System.Drawing.Size(80, 21);
            this.txtBAmtValue.TabIndex = 1;
            // 
            // cmbBAmtOperator
            // 
            this.cmbBAmtOperator.DisplayMember = "Text";
            this.cmbBAmtOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBAmtOperator.FormattingEnabled = true;
            comboBoxItem7.Obj = null;
            comboBoxItem7.Text = "";
            comboBoxItem7.Value = "";
            comboBoxItem7.Xh = null;
            comboBoxItem8.Obj = null;
            comboBoxItem8.Text = "大于";
            comboBoxItem8.Value = ">";
            comboBoxItem8.Xh = null;
            comboBoxItem9.Obj = null;
            comboBoxItem9.Text = "等于";
            comboBoxItem9.Value = "=";
            comboBoxItem9.Xh = null;
            comboBoxItem10.Obj = null;
            comboBoxItem10.Text = "小于";
            comboBoxItem10.Value = "<";
            comboBoxItem10.Xh = null;
            comboBoxItem11.Obj = null;
            comboBoxItem11.Text = "大于等于";
            comboBoxItem11.Value = ">=";
            comboBoxItem11.Xh = null;
            comboBoxItem12.Obj = null;
            comboBoxItem12.Text = "小于等于";
            comboBoxItem12.Value = "<=";
            comboBoxItem12.Xh = null;
            this.cmbBAmtOperator.Items.AddRange(new object[] {
            comboBoxItem7,
            comboBoxItem8,
            comboBoxItem9,
            comboBoxItem10,
            comboBoxItem11,
            comboBoxItem12});
            this.cmbBAmtOperator.Location = new System.Drawing.Point(3, 4);
            this.cmbBAmtOperator.Name = "cmbBAmtOperator";
            this.cmbBAmtOperator.SelectedValueEX = null;
            this.cmbBAmtOperator.SelectedValueEX_Int = null;
            this.cmbBAmtOperator.SelectedValueEX_Str = "";
            this.cmbBAmtOperator.Size = new System.Drawing.Size(75, 20);
            this.cmbBAmtOperator.TabIndex = 0;
            this.cmbBAmtOperator.ValueMember = "Value";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(399, 38);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(53, 12);
            this.labelBase4.TabIndex = 10;
            this.labelBase4.Text = "价值金额";
            // 
            // cmbBIType
            // 
            this.cmbBIType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBIType.FormattingEnabled = true;
            this.cmbBIType.Location = new System.Drawing.Point(66, 6);
            this.cmbBIType.Name = "cmbBIType";
            this.cmbBIType.SelectedValueEX = null;
            this.cmbBIType.SelectedValueEX_Int = null;
            this.cmbBIType.SelectedValueEX_Str = "";
            this.cmbBIType.Size = new System.Drawing.Size(121, 20);
            this.cmbBIType.TabIndex = 0;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(7, 10);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(53, 12);
            this.labelBase2.TabIndex = 6;
            this.labelBase2.Text = "兑换类型";
            // 
            // btnBBSelect
            // 
            this.btnBBSelect.Location = new System.Drawing.Point(627, 34);
            this.btnBBSelect.Name = "btnBBSelect";
            this.btnBBSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBBSelect.TabIndex = 1;
            this.btnBBSelect.Text = "高级查询";
            this.btnBBSelect.UseVisualStyleBackColor = true;
            this.btnBBSelect.Click += new System.EventHandler(this.btnBBSelect_Click);
            // 
            // btnBSelect
            // 
            this.btnBSelect.Location = new System.Drawing.Point(627, 6);
            this.btnBSelect.Name = "btnBSelect";
            this.btnBSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBSelect.TabIndex = 8;
            this.btnBSelect.Text = "查  询";
            this.btnBSelect.UseVisualStyleBackColor = true;
            this.btnBSelect.Click += new System.EventHandler(this.btnBSelect_Click);
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Bottom.Controls.Add(this.pagemain);
            this.pnlB_Bottom.Controls.Add(this.btnBSetCol);
            this.pnlB_Bottom.Controls.Add(this.btnBSeeDetail);
            this.pnlB_Bottom.Controls.Add(this.btnBDel);
            this.pnlB_Bottom.Controls.Add(this.btnBEdit);
            this.pnlB_Bottom.Controls.Add(this.btnBAdd);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 477);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(772, 40);
            this.pnlB_Bottom.TabIndex = 5;
            // 
            // pagemain
            // 
            this.pagemain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pagemain.BackColor = System.Drawing.Color.Transparent;
            this.pagemain.BtnTextNext = "下页";
            this.pagemain.BtnTextPrevious = "上页";
            this.pagemain.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.pagemain.Location = new System.Drawing.Point(344, 5);
            this.pagemain.Name = "pagemain";
            this.pagemain.PageCount = 0;
            this.pagemain.PageSize = 15;
            this.pagemain.RecordCount = 0;
            this.pagemain.Size = new System.Drawing.Size(427, 33);
            this.pagemain.TabIndex = 6;
            this.pagemain.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.pagemain.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pagemain_PageIndexChanged);
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(262, 8);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 5;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // btnBSeeDetail
            // 
            this.btnBSeeDetail.Location = new System.Drawing.Point(170, 8);
            this.btnBSeeDetail.Name = "btnBSeeDetail";
            this.btnBSeeDetail.Size = new System.Drawing.Size(67, 23);
            this.btnBSeeDetail.TabIndex = 3;
            this.btnBSeeDetail.Text = "详细信息";
            this.btnBSeeDetail.UseVisualStyleBackColor = true;
            this.btnBSeeDetail.Click += new System.EventHandler(this.btnBSeeDetail_Click);
            // 
            // btnBDel
            // 
            this.btnBDel.Enabled = false;
            this.btnBDel.Location = new System.Drawing.Point(112, 8);
            this.btnBDel.Name = "btnBDel";
            this.btnBDel.Size = new System.Drawing.Size(58, 23);
            this.btnBDel.TabIndex = 2;
            this.btnBDel.Text = "删  除";
            this.btnBDel.UseVisualStyleBackColor = true;
            this.btnBDel.Click += new System.EventHandler(this.btnBDel_Click);
            // 
            // btnBEdit
            // 
            this.btnBEdit.Enabled = false;
            this.btnBEdit.Location = new System.Drawing.Point(59, 8);
            this.btnBEdit.Name = "btnBEdit";
            this.btnBEdit.Size = new System.Drawing.Size(54, 23);
            this.btnBEdit.TabIndex = 1;
            this.btnBEdit.Text = "修  改";
            this.btnBEdit.UseVisualStyleBackColor = true;
            this.btnBEdit.Click += new System.EventHandler(this.btnBEdit_Click);
            // 
            // btnBAdd
            // 
            this.btnBAdd.Enabled = false;
            this.btnBAdd.Location = new System.Drawing.Point(0, 8);
            this.btnBAdd.Name = "btnBAdd";
            this.btnBAdd.Size = new System.Drawing.Size(60, 23);
            this.btnBAdd.TabIndex = 0;
            this.btnBAdd.Text = "新  增";
            this.btnBAdd.UseVisualStyleBackColor = true;
            this.btnBAdd.Click += new System.EventHandler(this.btnBAdd_Click);
            // 
            // frmIntegralInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 517);
            this.Controls.Add(this.dgvExIntegralInfo);
            this.Controls.Add(this.pnlB_Top);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.ucQuery);
            this.Name = "frmIntegralInfo";
            this.ShowIcon = false;
            this.Text = "积分兑换设置";
            this.Load += new System.EventHandler(this.frmIntegralInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExIntegralInfo)).EndInit();
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.ucVRICount.ResumeLayout(false);
            this.ucVRICount.PerformLayout();
            this.ucVRAmt.ResumeLayout(false);
            this.ucVRAmt.PerformLayout();
            this.pnlB_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExIntegralInfo;
        private System.Windows.Forms.Panel pnlB_Top;
        private Evsatra.Base.UserCrl.CommonCrl.UCValueRange ucVRICount;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBValue;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBOperator;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.CommonCrl.UCValueRange ucVRAmt;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBAmtValue;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBAmtOperator;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBIType;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnBBSelect;
        private System.Windows.Forms.Button btnBSelect;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private System.Windows.Forms.Button btnBSetCol;
        private System.Windows.Forms.Button btnBSeeDetail;
        private System.Windows.Forms.Button btnBDel;
        private System.Windows.Forms.Button btnBEdit;
        private System.Windows.Forms.Button btnBAdd;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pagemain;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodQuery GQCode;
        private Evsatra.Base.UserCrl.CommonCrl.UCQueryDateSpan ucQDS;
    }
}
