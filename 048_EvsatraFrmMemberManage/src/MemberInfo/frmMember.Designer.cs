namespace Evsatra.Frm.MemberManage.MemberInfo
{
    partial class frmMember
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
            this.panelMain = new System.Windows.Forms.Panel();
            this.dgvExUser = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnPromotionsTempleteSMS = new System.Windows.Forms.Button();
            this.btnPromotionsSMS = new System.Windows.Forms.Button();
            this.btDayAndWeek = new System.Windows.Forms.Button();
            this.btnAllChanged = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnMonBalance = new System.Windows.Forms.Button();
            this.btnMonIn = new System.Windows.Forms.Button();
            this.btnIntegralReset = new System.Windows.Forms.Button();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnBImport = new System.Windows.Forms.Button();
            this.pageUser = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnReport = new System.Windows.Forms.Button();
            this.txtCardNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtZjhm = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtId = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtUserName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearchEx = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExUser)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.dgvExUser);
            this.panelMain.Controls.Add(this.panelBottom);
            this.panelMain.Controls.Add(this.panelTop);
            this.panelMain.Controls.Add(this.ucQuery);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(4);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1819, 601);
            this.panelMain.TabIndex = 26;
            // 
            // dgvExUser
            // 
            this.dgvExUser.AllowDrop = true;
            this.dgvExUser.AllowUserToOrderColumns = true;
            this.dgvExUser.AllowUserToResizeRows = false;
            this.dgvExUser.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExUser.EnableHeadersVisualStyles = false;
            this.dgvExUser.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExUser.Location = new System.Drawing.Point(0, 62);
            this.dgvExUser.Margin = new System.Windows.Forms.Padding(4);
            this.dgvExUser.MultiSelect = false;
            this.dgvExUser.Name = "dgvExUser";
            this.dgvExUser.ReadOnly = true;
            this.dgvExUser.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExUser.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExUser.RowHeadersVisible = false;
            this.dgvExUser.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExUser.Size = new System.Drawing.Size(1806, 457);
            this.dgvExUser.Sort = new string[] { "ID", null };
            this.dgvExUser.TabIndex = 30;
            this.dgvExUser.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExUser_BindingDataSourceChanged);
            this.dgvExUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExUser_CellDoubleClick);
            this.dgvExUser.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExUser_CellFormatting);
            this.dgvExUser.SelectionChanged += new System.EventHandler(this.dgvExUser_SelectionChanged);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnPromotionsTempleteSMS);
            this.panelBottom.Controls.Add(this.btnPromotionsSMS);
            this.panelBottom.Controls.Add(this.btDayAndWeek);
            this.panelBottom.Controls.Add(this.btnAllChanged);
            this.panelBottom.Controls.Add(this.button1);
            this.panelBottom.Controls.Add(this.btnMonBalance);
            this.panelBottom.Controls.Add(this.btnMonIn);
            this.panelBottom.Controls.Add(this.btnIntegralReset);
            this.panelBottom.Controls.Add(this.btnEditGood);
            this.panelBottom.Controls.Add(this.btnBImport);
            this.panelBottom.Controls.Add(this.pageUser);
            this.panelBottom.Controls.Add(this.btnBSetCol);
            this.panelBottom.Controls.Add(this.btnDetail);
            this.panelBottom.Controls.Add(this.btnDel);
            this.panelBottom.Controls.Add(this.btnEdit);
            this.panelBottom.Controls.Add(this.btnAdd);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 519);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(4);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1806, 82);
            this.panelBottom.TabIndex = 28;
            // 
            // btnPromotionsTempleteSMS
            // 
            this.btnPromotionsTempleteSMS.Location = new System.Drawing.Point(572, 46);
            this.btnPromotionsTempleteSMS.Margin = new System.Windows.Forms.Padding(4);
            this.btnPromotionsTempleteSMS.Name = "btnPromotionsTempleteSMS";
            this.btnPromotionsTempleteSMS.Size = new System.Drawing.Size(148, 29);
            this.btnPromotionsTempleteSMS.TabIndex = 64;
            this.btnPromotionsTempleteSMS.Text = "发布模板促销信息";
            this.btnPromotionsTempleteSMS.UseVisualStyleBackColor = true;
            this.btnPromotionsTempleteSMS.Click += new System.EventHandler(this.Promotions_Click);
            // 
            // btnPromotionsSMS
            // 
            this.btnPromotionsSMS.Location = new System.Drawing.Point(416, 46);
            this.btnPromotionsSMS.Margin = new System.Windows.Forms.Padding(4);
            this.btnPromotionsSMS.Name = "btnPromotionsSMS";
            this.btnPromotionsSMS.Size = new System.Drawing.Size(148, 29);
            this.btnPromotionsSMS.TabIndex = 63;
            this.btnPromotionsSMS.Text = "发布促销信息";
            this.btnPromotionsSMS.UseVisualStyleBackColor = true;
            this.btnPromotionsSMS.Click += new System.EventHandler(this.Promotions_Click);
            // 
            // btDayAndWeek
            // 
            this.btDayAndWeek.Location = new System.Drawing.Point(205, 46);
            this.btDayAndWeek.Margin = new System.Windows.Forms.Padding(4);
            this.btDayAndWeek.Name = "btDayAndWeek";
            this.btDayAndWeek.Size = new System.Drawing.Size(203, 29);
            this.btDayAndWeek.TabIndex = 62;
            this.btDayAndWeek.Text = "修改所有会员周期特价";
            this.btDayAndWeek.UseVisualStyleBackColor = true;
            this.btDayAndWeek.Click += new System.EventHandler(this.btDayAndWeek_Click);
            // 
            // btnAllChanged
            // 
            this.btnAllChanged.Location = new System.Drawing.Point(1, 46);
            this.btnAllChanged.Margin = new System.Windows.Forms.Padding(4);
            this.btnAllChanged.Name = "btnAllChanged";
            this.btnAllChanged.Size = new System.Drawing.Size(196, 29);
            this.btnAllChanged.TabIndex = 62;
            this.btnAllChanged.Text = "修改所有会员打折比率";
            this.btnAllChanged.UseVisualStyleBackColor = true;
            this.btnAllChanged.Click += new System.EventHandler(this.btnAllChanged_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1020, 10);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(123, 29);
            this.button1.TabIndex = 61;
            this.button1.Text = "修改会员积分";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnMonBalance
            // 
            this.btnMonBalance.Enabled = false;
            this.btnMonBalance.Location = new System.Drawing.Point(849, 10);
            this.btnMonBalance.Margin = new System.Windows.Forms.Padding(4);
            this.btnMonBalance.Name = "btnMonBalance";
            this.btnMonBalance.Size = new System.Drawing.Size(163, 29);
            this.btnMonBalance.TabIndex = 60;
            this.btnMonBalance.Text = "修改会员充值余额";
            this.btnMonBalance.UseVisualStyleBackColor = true;
            this.btnMonBalance.Click += new System.EventHandler(this.btnMonBalance_Click);
            // 
            // btnMonIn
            // 
            this.btnMonIn.Enabled = false;
            this.btnMonIn.Location = new System.Drawing.Point(741, 10);
            this.btnMonIn.Margin = new System.Windows.Forms.Padding(4);
            this.btnMonIn.Name = "btnMonIn";
            this.btnMonIn.Size = new System.Drawing.Size(100, 29);
            this.btnMonIn.TabIndex = 59;
            this.btnMonIn.Text = "会员充值";
            this.btnMonIn.UseVisualStyleBackColor = true;
            this.btnMonIn.Click += new System.EventHandler(this.btnMonIn_Click);
            // 
            // btnIntegralReset
            // 
            this.btnIntegralReset.Location = new System.Drawing.Point(616, 10);
            this.btnIntegralReset.Margin = new System.Windows.Forms.Padding(4);
            this.btnIntegralReset.Name = "btnIntegralReset";
            this.btnIntegralReset.Size = new System.Drawing.Size(123, 29);
            this.btnIntegralReset.TabIndex = 58;
            this.btnIntegralReset.Text = "会员积分清零";
            this.btnIntegralReset.UseVisualStyleBackColor = true;
            this.btnIntegralReset.Click += new System.EventHandler(this.btnIntegralReset_Click);
            // 
            // btnEditGood
            // 
            this.btnEditGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditGood.Enabled = false;
            this.btnEditGood.Location = new System.Drawing.Point(411, 10);
            this.btnEditGood.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(100, 29);
            this.btnEditGood.TabIndex = 57;
            this.btnEditGood.Text = "批量修改";
            this.btnEditGood.UseVisualStyleBackColor = true;
            this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnBImport
            // 
            this.btnBImport.Location = new System.Drawing.Point(513, 10);
            this.btnBImport.Margin = new System.Windows.Forms.Padding(4);
            this.btnBImport.Name = "btnBImport";
            this.btnBImport.Size = new System.Drawing.Size(100, 29);
            this.btnBImport.TabIndex = 8;
            this.btnBImport.Text = "会员导入";
            this.btnBImport.UseVisualStyleBackColor = true;
            this.btnBImport.Click += new System.EventHandler(this.btnBImport_Click);
            // 
            // pageUser
            // 
            this.pageUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pageUser.BackColor = System.Drawing.Color.Transparent;
            this.pageUser.BtnTextNext = "下页";
            this.pageUser.BtnTextPrevious = "上页";
            this.pageUser.IsMakeALL = true;
            this.pageUser.Location = new System.Drawing.Point(1240, 39);
            this.pageUser.Margin = new System.Windows.Forms.Padding(5);
            this.pageUser.Name = "pageUser";
            this.pageUser.PageCount = 0;
            this.pageUser.PageSize = 15;
            this.pageUser.RecordCount = 0;
            this.pageUser.Size = new System.Drawing.Size(565, 39);
            this.pageUser.TabIndex = 7;
            this.pageUser.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageUser_PageIndexChanged);
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(1176, 10);
            this.btnBSetCol.Margin = new System.Windows.Forms.Padding(4);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(100, 29);
            this.btnBSetCol.TabIndex = 6;
            this.btnBSetCol.Text = "设置列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(308, 10);
            this.btnDetail.Margin = new System.Windows.Forms.Padding(4);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(100, 29);
            this.btnDetail.TabIndex = 5;
            this.btnDetail.Text = "详细信息";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(205, 10);
            this.btnDel.Margin = new System.Windows.Forms.Padding(4);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 29);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "删  除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(103, 10);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 29);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "修  改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(0, 10);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 29);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新  增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Controls.Add(this.txtCardNo);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.txtZjhm);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.txtId);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.txtUserName);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.btnSearchEx);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(4);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1806, 62);
            this.panelTop.TabIndex = 27;
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.btnReport.Location = new System.Drawing.Point(1348, 15);
            this.btnReport.Margin = new System.Windows.Forms.Padding(4);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(100, 29);
            this.btnReport.TabIndex = 63;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(937, 16);
            this.txtCardNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(196, 25);
            this.txtCardNo.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(876, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "卡 号:";
            // 
            // txtZjhm
            // 
            this.txtZjhm.Location = new System.Drawing.Point(660, 18);
            this.txtZjhm.Margin = new System.Windows.Forms.Padding(4);
            this.txtZjhm.Name = "txtZjhm";
            this.txtZjhm.Size = new System.Drawing.Size(196, 25);
            this.txtZjhm.TabIndex = 11;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(525, 22);
            this.labelBase2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(128, 15);
            this.labelBase2.TabIndex = 10;
            this.labelBase2.Text = "证件号码/手机号:";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(308, 18);
            this.txtId.Margin = new System.Windows.Forms.Padding(4);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(196, 25);
            this.txtId.TabIndex = 9;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(259, 22);
            this.labelBase1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(45, 15);
            this.labelBase1.TabIndex = 8;
            this.labelBase1.Text = "编号:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(127, 15);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(4);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(123, 25);
            this.txtUserName.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 22);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "用户名/快捷码:";
            // 
            // btnSearchEx
            // 
            this.btnSearchEx.Location = new System.Drawing.Point(1245, 15);
            this.btnSearchEx.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearchEx.Name = "btnSearchEx";
            this.btnSearchEx.Size = new System.Drawing.Size(100, 29);
            this.btnSearchEx.TabIndex = 2;
            this.btnSearchEx.Text = "高级查询";
            this.btnSearchEx.UseVisualStyleBackColor = true;
            this.btnSearchEx.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1143, 15);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 29);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(1806, 0);
            this.ucQuery.Margin = new System.Windows.Forms.Padding(5);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(13, 601);
            this.ucQuery.TabIndex = 0;
            // 
            // frmMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.ClientSize = new System.Drawing.Size(1819, 601);
            this.Controls.Add(this.panelMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmMember";
            this.ShowIcon = false;
            this.Text = "会员管理";
            this.Load += new System.EventHandler(this.frmMember_Load);
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExUser)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnBSetCol;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtZjhm;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtId;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUserName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSearchEx;
        private System.Windows.Forms.Button btnSearch;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExUser;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pageUser;
        private System.Windows.Forms.Button btnBImport;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCardNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEditGood;
        private System.Windows.Forms.Button btnIntegralReset;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnMonIn;
        private System.Windows.Forms.Button btnMonBalance;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnAllChanged;
        private System.Windows.Forms.Button btDayAndWeek;
        private System.Windows.Forms.Button btnPromotionsSMS;
        private System.Windows.Forms.Button btnPromotionsTempleteSMS;
    }
}
