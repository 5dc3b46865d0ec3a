namespace Evsatra.Frm.GSPManage.MainTain
{
    partial class frmMainTain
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbMainTain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ucMTEdit1 = new Evsatra.Frm.GSPManage.MainTain.User.UcMTEdit();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucMTMain1 = new Evsatra.Frm.GSPManage.MainTain.User.UcMTMain();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panelMTListP = new System.Windows.Forms.Panel();
            this.panelMTListPCenter = new System.Windows.Forms.Panel();
            this.dgvMTListP = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CommonMTDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelMTListPBottom = new System.Windows.Forms.Panel();
            this.btnMTListP = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panelMTListE = new System.Windows.Forms.Panel();
            this.panelMTListECenter = new System.Windows.Forms.Panel();
            this.dgvMTListE = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MajorMTDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelMTListEBottom = new System.Windows.Forms.Panel();
            this.btnMTListE = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panelMTListL = new System.Windows.Forms.Panel();
            this.panelMTListLCenter = new System.Windows.Forms.Panel();
            this.dgvMTListL = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LatelyBuyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MajorMTDateL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTRetailStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelMTListLBottom = new System.Windows.Forms.Panel();
            this.btnMTListL = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.ucMTList1 = new Evsatra.Frm.GSPManage.MainTain.User.UcMTList();
            this.bgwMT = new System.ComponentModel.BackgroundWorker();
            this.tbMainTain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panelMTListP.SuspendLayout();
            this.panelMTListPCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTListP)).BeginInit();
            this.panelMTListPBottom.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panelMTListE.SuspendLayout();
            this.panelMTListECenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTListE)).BeginInit();
            this.panelMTListEBottom.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panelMTListL.SuspendLayout();
            this.panelMTListLCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTListL)).BeginInit();
            this.panelMTListLBottom.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbMainTain
            // 
            this.tbMainTain.Controls.Add(this.tabPage1);
            this.tbMainTain.Controls.Add(this.tabPage2);
            this.tbMainTain.Controls.Add(this.tabPage6);
            this.tbMainTain.Controls.Add(this.tabPage3);
            this.tbMainTain.Controls.Add(this.tabPage4);
            this.tbMainTain.Controls.Add(this.tabPage5);
            this.tbMainTain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMainTain.Location = new System.Drawing.Point(0, 0);
            this.tbMainTain.Name = "tbMainTain";
            this.tbMainTain.SelectedIndex = 0;
            this.tbMainTain.Size = new System.Drawing.Size(1141, 645);
            this.tbMainTain.TabIndex = 0;
            this.tbMainTain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbMainTain_Selecting);
            this.tbMainTain.SelectedIndexChanged += new System.EventHandler(this.tbMainTain_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ucMTEdit1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1133, 619);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "单据录入";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ucMTEdit1
            // 
            this.ucMTEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMTEdit1.Location = new System.Drawing.Point(3, 3);
            this.ucMTEdit1.Name = "ucMTEdit1";
            this.ucMTEdit1.Size = new System.Drawing.Size(1127, 613);
            this.ucMTEdit1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ucMTMain1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1133, 619);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "单据汇总";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ucMTMain1
            // 
            this.ucMTMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMTMain1.Location = new System.Drawing.Point(3, 3);
            this.ucMTMain1.Name = "ucMTMain1";
            this.ucMTMain1.Size = new System.Drawing.Size(1127, 613);
            this.ucMTMain1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panelMTListP);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1133, 619);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "巡查养护计划";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panelMTListP
            // 
            this.panelMTListP.Controls.Add(this.panelMTListPCenter);
            this.panelMTListP.Controls.Add(this.panelMTListPBottom);
            this.panelMTListP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMTListP.Location = new System.Drawing.Point(3, 3);
            this.panelMTListP.Name = "panelMTListP";
            this.panelMTListP.Size = new System.Drawing.Size(1127, 613);
            this.panelMTListP.TabIndex = 5;
            // 
            // panelMTListPCenter
            // 
            this.panelMTListPCenter.Controls.Add(this.dgvMTListP);
            this.panelMTListPCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMTListPCenter.Location = new System.Drawing.Point(0, 0);
            this.panelMTListPCenter.Name = "panelMTListPCenter";
            this.panelMTListPCenter.Size = new System.Drawing.Size(1127, 577);
            this.panelMTListPCenter.TabIndex = 9;
            // 
            // dgvMTListP
            // 
            this.dgvMTListP.AllowDrop = true;
            this.dgvMTListP.AllowUserToAddRows = false;
            this.dgvMTListP.AllowUserToDeleteRows = false;
            this.dgvMTListP.AllowUserToOrderColumns = true;
            this.dgvMTListP.AllowUserToResizeRows = false;
            this.dgvMTListP.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMTListP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMTListP.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTListP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMTListP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMTListP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn41,
            this.ApvNo1,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45,
            this.dataGridViewTextBoxColumn46,
            this.CommonMTDate,
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn48,
            this.dataGridViewTextBoxColumn49,
            this.dataGridViewTextBoxColumn50,
            this.ProductName1});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMTListP.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMTListP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMTListP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMTListP.EnableHeadersVisualStyles = false;
            this.dgvMTListP.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvMTListP.Location = new System.Drawing.Point(0, 0);
            this.dgvMTListP.MultiSelect = false;
            this.dgvMTListP.Name = "dgvMTListP";
            this.dgvMTListP.ReadOnly = true;
            this.dgvMTListP.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTListP.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMTListP.RowHeadersVisible = false;
            this.dgvMTListP.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMTListP.RowTemplate.Height = 23;
            this.dgvMTListP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMTListP.Size = new System.Drawing.Size(1127, 577);
            this.dgvMTListP.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvMTListP.TabIndex = 4;
            this.dgvMTListP.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvMTListP_BindingDataSourceChanged);
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.DataPropertyName = "GoodCode";
            this.dataGridViewTextBoxColumn39.HeaderText = "商品码";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.DataPropertyName = "GoodName";
            this.dataGridViewTextBoxColumn40.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.DataPropertyName = "BatchNo";
            this.dataGridViewTextBoxColumn41.HeaderText = "批号";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            // 
            // ApvNo1
            // 
            this.ApvNo1.DataPropertyName = "ApvNo";
            this.ApvNo1.HeaderText = "批准文号";
            this.ApvNo1.Name = "ApvNo1";
            this.ApvNo1.ReadOnly = true;
            this.ApvNo1.Width = 120;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.DataPropertyName = "Style";
            this.dataGridViewTextBoxColumn42.HeaderText = "规格";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.DataPropertyName = "DoseType";
            this.dataGridViewTextBoxColumn43.HeaderText = "剂型";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.DataPropertyName = "Factory";
            this.dataGridViewTextBoxColumn44.HeaderText = "生产厂家";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.DataPropertyName = "MftDate";
            this.dataGridViewTextBoxColumn45.HeaderText = "生产日期";
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.DataPropertyName = "UsefulDate";
            this.dataGridViewTextBoxColumn46.HeaderText = "有效期";
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            this.dataGridViewTextBoxColumn46.ReadOnly = true;
            // 
            // CommonMTDate
            // 
            this.CommonMTDate.DataPropertyName = "CommonMTDate";
            this.CommonMTDate.HeaderText = "最新巡查养护日期";
            this.CommonMTDate.Name = "CommonMTDate";
            this.CommonMTDate.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.DataPropertyName = "Unit";
            this.dataGridViewTextBoxColumn47.HeaderText = "主单位";
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.DataPropertyName = "StkQty";
            this.dataGridViewTextBoxColumn48.HeaderText = "库存量";
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.DataPropertyName = "RetailUnit";
            this.dataGridViewTextBoxColumn49.HeaderText = "拆零单位";
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn50
            // 
            this.dataGridViewTextBoxColumn50.DataPropertyName = "RetailsStkQty";
            this.dataGridViewTextBoxColumn50.HeaderText = "拆零库存量";
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            this.dataGridViewTextBoxColumn50.ReadOnly = true;
            // 
            // ProductName1
            // 
            this.ProductName1.DataPropertyName = "ProductName";
            this.ProductName1.HeaderText = "通用名称";
            this.ProductName1.Name = "ProductName1";
            this.ProductName1.ReadOnly = true;
            // 
            // panelMTListPBottom
            // 
            this.panelMTListPBottom.Controls.Add(this.btnMTListP);
            this.panelMTListPBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMTListPBottom.Location = new System.Drawing.Point(0, 577);
            this.panelMTListPBottom.Name = "panelMTListPBottom";
            this.panelMTListPBottom.Size = new System.Drawing.Size(1127, 36);
            this.panelMTListPBottom.TabIndex = 8;
            // 
            // btnMTListP
            // 
            this.btnMTListP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMTListP.Location = new System.Drawing.Point(1008, 8);
            this.btnMTListP.Name = "btnMTListP";
            this.btnMTListP.Size = new System.Drawing.Size(114, 23);
            this.btnMTListP.TabIndex = 7;
            this.btnMTListP.Text = "自动生成养护单";
            this.btnMTListP.UseVisualStyleBackColor = true;
            this.btnMTListP.Click += new System.EventHandler(this.btnMTListP_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panelMTListE);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1133, 619);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "重点养护计划";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panelMTListE
            // 
            this.panelMTListE.Controls.Add(this.panelMTListECenter);
            this.panelMTListE.Controls.Add(this.panelMTListEBottom);
            this.panelMTListE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMTListE.Location = new System.Drawing.Point(3, 3);
            this.panelMTListE.Name = "panelMTListE";
            this.panelMTListE.Size = new System.Drawing.Size(1127, 613);
            this.panelMTListE.TabIndex = 5;
            // 
            // panelMTListECenter
            // 
            this.panelMTListECenter.Controls.Add(this.dgvMTListE);
            this.panelMTListECenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMTListECenter.Location = new System.Drawing.Point(0, 0);
            this.panelMTListECenter.Name = "panelMTListECenter";
            this.panelMTListECenter.Size = new System.Drawing.Size(1127, 577);
            this.panelMTListECenter.TabIndex = 8;
            // 
            // dgvMTListE
            // 
            this.dgvMTListE.AllowDrop = true;
            this.dgvMTListE.AllowUserToAddRows = false;
            this.dgvMTListE.AllowUserToDeleteRows = false;
            this.dgvMTListE.AllowUserToOrderColumns = true;
            this.dgvMTListE.AllowUserToResizeRows = false;
            this.dgvMTListE.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMTListE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMTListE.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTListE.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMTListE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMTListE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.ApvNo2,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32,
            this.MajorMTDate,
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36,
            this.ProductName2});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMTListE.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvMTListE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMTListE.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMTListE.EnableHeadersVisualStyles = false;
            this.dgvMTListE.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvMTListE.Location = new System.Drawing.Point(0, 0);
            this.dgvMTListE.MultiSelect = false;
            this.dgvMTListE.Name = "dgvMTListE";
            this.dgvMTListE.ReadOnly = true;
            this.dgvMTListE.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTListE.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvMTListE.RowHeadersVisible = false;
            this.dgvMTListE.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMTListE.RowTemplate.Height = 23;
            this.dgvMTListE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMTListE.Size = new System.Drawing.Size(1127, 577);
            this.dgvMTListE.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvMTListE.TabIndex = 4;
            this.dgvMTListE.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvMTListE_BindingDataSourceChanged);
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "GoodCode";
            this.dataGridViewTextBoxColumn25.HeaderText = "商品码";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "GoodName";
            this.dataGridViewTextBoxColumn26.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "BatchNo";
            this.dataGridViewTextBoxColumn27.HeaderText = "批号";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            // 
            // ApvNo2
            // 
            this.ApvNo2.DataPropertyName = "ApvNo";
            this.ApvNo2.HeaderText = "批准文号";
            this.ApvNo2.Name = "ApvNo2";
            this.ApvNo2.ReadOnly = true;
            this.ApvNo2.Width = 120;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.DataPropertyName = "Style";
            this.dataGridViewTextBoxColumn28.HeaderText = "规格";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "DoseType";
            this.dataGridViewTextBoxColumn29.HeaderText = "剂型";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "Factory";
            this.dataGridViewTextBoxColumn30.HeaderText = "生产厂家";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "MftDate";
            this.dataGridViewTextBoxColumn31.HeaderText = "生产日期";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.DataPropertyName = "UsefulDate";
            this.dataGridViewTextBoxColumn32.HeaderText = "有效期";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            // 
            // MajorMTDate
            // 
            this.MajorMTDate.DataPropertyName = "MajorMTDate";
            this.MajorMTDate.HeaderText = "最新重点养护日期";
            this.MajorMTDate.Name = "MajorMTDate";
            this.MajorMTDate.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "Unit";
            this.dataGridViewTextBoxColumn33.HeaderText = "主单位";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.DataPropertyName = "StkQty";
            this.dataGridViewTextBoxColumn34.HeaderText = "库存量";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.DataPropertyName = "RetailUnit";
            this.dataGridViewTextBoxColumn35.HeaderText = "拆零单位";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "RetailsStkQty";
            this.dataGridViewTextBoxColumn36.HeaderText = "拆零库存量";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            // 
            // ProductName2
            // 
            this.ProductName2.DataPropertyName = "ProductName";
            this.ProductName2.HeaderText = "通用名称";
            this.ProductName2.Name = "ProductName2";
            this.ProductName2.ReadOnly = true;
            // 
            // panelMTListEBottom
            // 
            this.panelMTListEBottom.Controls.Add(this.btnMTListE);
            this.panelMTListEBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMTListEBottom.Location = new System.Drawing.Point(0, 577);
            this.panelMTListEBottom.Name = "panelMTListEBottom";
            this.panelMTListEBottom.Size = new System.Drawing.Size(1127, 36);
            this.panelMTListEBottom.TabIndex = 7;
            // 
            // btnMTListE
            // 
            this.btnMTListE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMTListE.Location = new System.Drawing.Point(1008, 8);
            this.btnMTListE.Name = "btnMTListE";
            this.btnMTListE.Size = new System.Drawing.Size(114, 23);
            this.btnMTListE.TabIndex = 6;
            this.btnMTListE.Text = "自动生成养护单";
            this.btnMTListE.UseVisualStyleBackColor = true;
            this.btnMTListE.Click += new System.EventHandler(this.btnMTListE_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panelMTListL);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1133, 619);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "长时间摆放药品养护计划";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panelMTListL
            // 
            this.panelMTListL.Controls.Add(this.panelMTListLCenter);
            this.panelMTListL.Controls.Add(this.panelMTListLBottom);
            this.panelMTListL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMTListL.Location = new System.Drawing.Point(3, 3);
            this.panelMTListL.Name = "panelMTListL";
            this.panelMTListL.Size = new System.Drawing.Size(1127, 613);
            this.panelMTListL.TabIndex = 5;
            // 
            // panelMTListLCenter
            // 
            this.panelMTListLCenter.Controls.Add(this.dgvMTListL);
            this.panelMTListLCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMTListLCenter.Location = new System.Drawing.Point(0, 0);
            this.panelMTListLCenter.Name = "panelMTListLCenter";
            this.panelMTListLCenter.Size = new System.Drawing.Size(1127, 577);
            this.panelMTListLCenter.TabIndex = 9;
            // 
            // dgvMTListL
            // 
            this.dgvMTListL.AllowDrop = true;
            this.dgvMTListL.AllowUserToAddRows = false;
            this.dgvMTListL.AllowUserToDeleteRows = false;
            this.dgvMTListL.AllowUserToOrderColumns = true;
            this.dgvMTListL.AllowUserToResizeRows = false;
            this.dgvMTListL.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMTListL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMTListL.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTListL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvMTListL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMTListL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.ApvNo3,
            this.dataGridViewTextBoxColumn21,
            this.DoseType,
            this.dataGridViewTextBoxColumn22,
            this.MftDate,
            this.UsefulDate,
            this.LatelyBuyTime,
            this.MajorMTDateL,
            this.dataGridViewTextBoxColumn23,
            this.MTStkQty,
            this.dataGridViewTextBoxColumn24,
            this.MTRetailStkQty,
            this.ProductName3});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMTListL.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvMTListL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMTListL.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMTListL.EnableHeadersVisualStyles = false;
            this.dgvMTListL.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvMTListL.Location = new System.Drawing.Point(0, 0);
            this.dgvMTListL.MultiSelect = false;
            this.dgvMTListL.Name = "dgvMTListL";
            this.dgvMTListL.ReadOnly = true;
            this.dgvMTListL.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTListL.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvMTListL.RowHeadersVisible = false;
            this.dgvMTListL.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMTListL.RowTemplate.Height = 23;
            this.dgvMTListL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMTListL.Size = new System.Drawing.Size(1127, 577);
            this.dgvMTListL.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvMTListL.TabIndex = 4;
            this.dgvMTListL.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvMTListL_BindingDataSourceChanged);
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "GoodCode";
            this.dataGridViewTextBoxColumn18.HeaderText = "商品码";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "GoodName";
            this.dataGridViewTextBoxColumn19.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "BatchNo";
            this.dataGridViewTextBoxColumn20.HeaderText = "批号";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // ApvNo3
            // 
            this.ApvNo3.DataPropertyName = "ApvNo";
            this.ApvNo3.HeaderText = "批准文号";
            this.ApvNo3.Name = "ApvNo3";
            this.ApvNo3.ReadOnly = true;
            this.ApvNo3.Width = 120;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "Style";
            this.dataGridViewTextBoxColumn21.HeaderText = "规格";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            // 
            // DoseType
            // 
            this.DoseType.DataPropertyName = "DoseType";
            this.DoseType.HeaderText = "剂型";
            this.DoseType.Name = "DoseType";
            this.DoseType.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "Factory";
            this.dataGridViewTextBoxColumn22.HeaderText = "生产厂家";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // MftDate
            // 
            this.MftDate.DataPropertyName = "MftDate";
            this.MftDate.HeaderText = "生产日期";
            this.MftDate.Name = "MftDate";
            this.MftDate.ReadOnly = true;
            // 
            // UsefulDate
            // 
            this.UsefulDate.DataPropertyName = "UsefulDate";
            this.UsefulDate.HeaderText = "有效期";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.ReadOnly = true;
            // 
            // LatelyBuyTime
            // 
            this.LatelyBuyTime.DataPropertyName = "LatelyBuyTime";
            this.LatelyBuyTime.HeaderText = "最近购进时间";
            this.LatelyBuyTime.Name = "LatelyBuyTime";
            this.LatelyBuyTime.ReadOnly = true;
            // 
            // MajorMTDateL
            // 
            this.MajorMTDateL.DataPropertyName = "MajorMTDate";
            this.MajorMTDateL.HeaderText = "最新重点养护日期";
            this.MajorMTDateL.Name = "MajorMTDateL";
            this.MajorMTDateL.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "Unit";
            this.dataGridViewTextBoxColumn23.HeaderText = "主单位";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // MTStkQty
            // 
            this.MTStkQty.DataPropertyName = "StkQty";
            this.MTStkQty.HeaderText = "库存量";
            this.MTStkQty.Name = "MTStkQty";
            this.MTStkQty.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "RetailUnit";
            this.dataGridViewTextBoxColumn24.HeaderText = "拆零单位";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // MTRetailStkQty
            // 
            this.MTRetailStkQty.DataPropertyName = "RetailsStkQty";
            this.MTRetailStkQty.HeaderText = "拆零库存量";
            this.MTRetailStkQty.Name = "MTRetailStkQty";
            this.MTRetailStkQty.ReadOnly = true;
            // 
            // ProductName3
            // 
            this.ProductName3.DataPropertyName = "ProductName";
            this.ProductName3.HeaderText = "通用名称";
            this.ProductName3.Name = "ProductName3";
            this.ProductName3.ReadOnly = true;
            // 
            // panelMTListLBottom
            // 
            this.panelMTListLBottom.Controls.Add(this.btnMTListL);
            this.panelMTListLBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMTListLBottom.Location = new System.Drawing.Point(0, 577);
            this.panelMTListLBottom.Name = "panelMTListLBottom";
            this.panelMTListLBottom.Size = new System.Drawing.Size(1127, 36);
            this.panelMTListLBottom.TabIndex = 10;
            // 
            // btnMTListL
            // 
            this.btnMTListL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMTListL.Location = new System.Drawing.Point(1008, 8);
            this.btnMTListL.Name = "btnMTListL";
            this.btnMTListL.Size = new System.Drawing.Size(114, 23);
            this.btnMTListL.TabIndex = 8;
            this.btnMTListL.Text = "自动生成养护单";
            this.btnMTListL.UseVisualStyleBackColor = true;
            this.btnMTListL.Click += new System.EventHandler(this.btnMTListL_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.ucMTList1);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1133, 619);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "养护单明细";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // ucMTList1
            // 
            this.ucMTList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMTList1.Location = new System.Drawing.Point(3, 3);
            this.ucMTList1.Name = "ucMTList1";
            this.ucMTList1.Size = new System.Drawing.Size(1127, 613);
            this.ucMTList1.TabIndex = 0;
            // 
            // bgwMT
            // 
            this.bgwMT.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMT_DoWork);
            this.bgwMT.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMT_RunWorkerCompleted);
            // 
            // frmMainTain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 645);
            this.Controls.Add(this.tbMainTain);
            this.Name = "frmMainTain";
            this.Text = "药品养护管理";
            this.Load += new System.EventHandler(this.frmMainTain_Load);
            this.tbMainTain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panelMTListP.ResumeLayout(false);
            this.panelMTListPCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTListP)).EndInit();
            this.panelMTListPBottom.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panelMTListE.ResumeLayout(false);
            this.panelMTListECenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTListE)).EndInit();
            this.panelMTListEBottom.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panelMTListL.ResumeLayout(false);
            this.panelMTListLCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTListL)).EndInit();
            this.panelMTListLBottom.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbMainTain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvMTListP;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvMTListE;
        private Evsatra.Frm.GSPManage.MainTain.User.UcMTEdit ucMTEdit1;
        private Evsatra.Frm.GSPManage.MainTain.User.UcMTMain ucMTMain1;
        private System.Windows.Forms.Panel panelMTListE;
        private System.Windows.Forms.Button btnMTListE;
        private System.Windows.Forms.Button btnMTListP;
        private System.Windows.Forms.Panel panelMTListP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private System.Windows.Forms.DataGridViewTextBoxColumn CommonMTDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn MajorMTDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName2;
        private System.ComponentModel.BackgroundWorker bgwMT;
        private System.Windows.Forms.Panel panelMTListL;
        private System.Windows.Forms.Panel panelMTListLBottom;
        private System.Windows.Forms.Panel panelMTListLCenter;
        private System.Windows.Forms.Button btnMTListL;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvMTListL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatelyBuyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn MajorMTDateL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTRetailStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName3;
        private System.Windows.Forms.Panel panelMTListEBottom;
        private System.Windows.Forms.Panel panelMTListECenter;
        private System.Windows.Forms.Panel panelMTListPBottom;
        private System.Windows.Forms.Panel panelMTListPCenter;
        private System.Windows.Forms.TabPage tabPage6;
        private Evsatra.Frm.GSPManage.MainTain.User.UcMTList ucMTList1;

    }
}
