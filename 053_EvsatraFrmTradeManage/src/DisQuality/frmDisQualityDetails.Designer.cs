namespace Evsatra.Frm.TradeManage.DisQuality
{
    partial class frmDisQualityDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new System.Windows.Forms.Panel();
            this.picTips = new System.Windows.Forms.PictureBox();
            this.panelTopLine = new System.Windows.Forms.Panel();
            this.btnBatchNo = new System.Windows.Forms.Button();
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnReset = new System.Windows.Forms.Button();
            this.btnGotoBreakage = new System.Windows.Forms.Button();
            this.btnSubmitForAudit = new System.Windows.Forms.Button();
            this.panelLine = new System.Windows.Forms.Panel();
            this.panelAuditMain = new System.Windows.Forms.Panel();
            this.txtAuditName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtAuditTime = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label22 = new System.Windows.Forms.Label();
            this.txtDealInfo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtDealOpinion = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label21 = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtAuditOpinion = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbxRecordName = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDisReason = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSource = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtApplyTime = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.txtDisQuantity = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.txtUsefulDate = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.txtMftDate = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.cbxIsCanRetail = new System.Windows.Forms.CheckBox();
            this.txtUnit = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.gscGoods = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTips)).BeginInit();
            this.panelAuditMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Controls.Add(this.picTips);
            this.panelMain.Controls.Add(this.panelTopLine);
            this.panelMain.Controls.Add(this.btnBatchNo);
            this.panelMain.Controls.Add(this.txtBatchNo);
            this.panelMain.Controls.Add(this.btnReset);
            this.panelMain.Controls.Add(this.btnGotoBreakage);
            this.panelMain.Controls.Add(this.btnSubmitForAudit);
            this.panelMain.Controls.Add(this.panelLine);
            this.panelMain.Controls.Add(this.panelAuditMain);
            this.panelMain.Controls.Add(this.txtRemark);
            this.panelMain.Controls.Add(this.cbxRecordName);
            this.panelMain.Controls.Add(this.label13);
            this.panelMain.Controls.Add(this.label14);
            this.panelMain.Controls.Add(this.txtDisReason);
            this.panelMain.Controls.Add(this.label12);
            this.panelMain.Controls.Add(this.label15);
            this.panelMain.Controls.Add(this.txtSource);
            this.panelMain.Controls.Add(this.txtApplyTime);
            this.panelMain.Controls.Add(this.label11);
            this.panelMain.Controls.Add(this.txtDisQuantity);
            this.panelMain.Controls.Add(this.label10);
            this.panelMain.Controls.Add(this.txtQuantity);
            this.panelMain.Controls.Add(this.label9);
            this.panelMain.Controls.Add(this.txtUsefulDate);
            this.panelMain.Controls.Add(this.label8);
            this.panelMain.Controls.Add(this.txtMftDate);
            this.panelMain.Controls.Add(this.label7);
            this.panelMain.Controls.Add(this.label6);
            this.panelMain.Controls.Add(this.txtApvNo);
            this.panelMain.Controls.Add(this.label5);
            this.panelMain.Controls.Add(this.cbxIsCanRetail);
            this.panelMain.Controls.Add(this.txtUnit);
            this.panelMain.Controls.Add(this.label4);
            this.panelMain.Controls.Add(this.txtStyle);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.txtFactory);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.txtGoodName);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.gscGoods);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Font = new System.Drawing.Font("宋体", 10F);
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1172, 728);
            this.panelMain.TabIndex = 0;
            // 
            // picTips
            // 
            this.picTips.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.问号;
            this.picTips.Location = new System.Drawing.Point(663, 61);
            this.picTips.Name = "picTips";
            this.picTips.Size = new System.Drawing.Size(18, 18);
            this.picTips.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTips.TabIndex = 87;
            this.picTips.TabStop = false;
            this.toolTip1.SetToolTip(this.picTips, "1.如被选中，表示当前商品支持拆零.\r\n2.取消勾选，将直接操作整数量库存.");
            // 
            // panelTopLine
            // 
            this.panelTopLine.BackColor = System.Drawing.Color.Black;
            this.panelTopLine.Location = new System.Drawing.Point(0, 1);
            this.panelTopLine.Name = "panelTopLine";
            this.panelTopLine.Size = new System.Drawing.Size(1172, 1);
            this.panelTopLine.TabIndex = 86;
            // 
            // btnBatchNo
            // 
            this.btnBatchNo.Location = new System.Drawing.Point(246, 105);
            this.btnBatchNo.Name = "btnBatchNo";
            this.btnBatchNo.Size = new System.Drawing.Size(31, 25);
            this.btnBatchNo.TabIndex = 85;
            this.btnBatchNo.Text = "..";
            this.btnBatchNo.UseVisualStyleBackColor = true;
            this.btnBatchNo.Click += new System.EventHandler(this.btnBatchNo_Click);
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(88, 106);
            this.txtBatchNo.MaxLength = 32;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(152, 23);
            this.txtBatchNo.TabIndex = 84;
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.White;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Location = new System.Drawing.Point(381, 683);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(89, 27);
            this.btnReset.TabIndex = 38;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnGotoBreakage
            // 
            this.btnGotoBreakage.BackColor = System.Drawing.Color.White;
            this.btnGotoBreakage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGotoBreakage.Location = new System.Drawing.Point(190, 683);
            this.btnGotoBreakage.Name = "btnGotoBreakage";
            this.btnGotoBreakage.Size = new System.Drawing.Size(149, 27);
            this.btnGotoBreakage.TabIndex = 37;
            this.btnGotoBreakage.Text = "去销毁审核";
            this.btnGotoBreakage.UseVisualStyleBackColor = false;
            this.btnGotoBreakage.Click += new System.EventHandler(this.btnGotoBreakage_Click);
            // 
            // btnSubmitForAudit
            // 
            this.btnSubmitForAudit.BackColor = System.Drawing.Color.White;
            this.btnSubmitForAudit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmitForAudit.Location = new System.Drawing.Point(12, 683);
            this.btnSubmitForAudit.Name = "btnSubmitForAudit";
            this.btnSubmitForAudit.Size = new System.Drawing.Size(149, 27);
            this.btnSubmitForAudit.TabIndex = 36;
            this.btnSubmitForAudit.Text = "提交总部审批";
            this.btnSubmitForAudit.UseVisualStyleBackColor = false;
            this.btnSubmitForAudit.Click += new System.EventHandler(this.btnSubmitForAudit_Click);
            // 
            // panelLine
            // 
            this.panelLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLine.BackColor = System.Drawing.Color.Black;
            this.panelLine.Location = new System.Drawing.Point(2, 666);
            this.panelLine.Name = "panelLine";
            this.panelLine.Size = new System.Drawing.Size(1167, 1);
            this.panelLine.TabIndex = 35;
            // 
            // panelAuditMain
            // 
            this.panelAuditMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelAuditMain.Controls.Add(this.txtAuditName);
            this.panelAuditMain.Controls.Add(this.txtAuditTime);
            this.panelAuditMain.Controls.Add(this.label22);
            this.panelAuditMain.Controls.Add(this.txtDealInfo);
            this.panelAuditMain.Controls.Add(this.label17);
            this.panelAuditMain.Controls.Add(this.label16);
            this.panelAuditMain.Controls.Add(this.txtDealOpinion);
            this.panelAuditMain.Controls.Add(this.label21);
            this.panelAuditMain.Controls.Add(this.panelTop);
            this.panelAuditMain.Controls.Add(this.lblStatus);
            this.panelAuditMain.Controls.Add(this.txtAuditOpinion);
            this.panelAuditMain.Controls.Add(this.label18);
            this.panelAuditMain.Controls.Add(this.label20);
            this.panelAuditMain.Location = new System.Drawing.Point(3, 499);
            this.panelAuditMain.Name = "panelAuditMain";
            this.panelAuditMain.Size = new System.Drawing.Size(1166, 152);
            this.panelAuditMain.TabIndex = 34;
            this.panelAuditMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panelAuditMain_Paint);
            // 
            // txtAuditName
            // 
            this.txtAuditName.Location = new System.Drawing.Point(399, 8);
            this.txtAuditName.Name = "txtAuditName";
            this.txtAuditName.Size = new System.Drawing.Size(174, 23);
            this.txtAuditName.TabIndex = 39;
            // 
            // txtAuditTime
            // 
            this.txtAuditTime.Location = new System.Drawing.Point(733, 7);
            this.txtAuditTime.Name = "txtAuditTime";
            this.txtAuditTime.Size = new System.Drawing.Size(174, 23);
            this.txtAuditTime.TabIndex = 41;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(38, 122);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 14);
            this.label22.TabIndex = 45;
            this.label22.Text = "处理情况：";
            // 
            // txtDealInfo
            // 
            this.txtDealInfo.Location = new System.Drawing.Point(125, 119);
            this.txtDealInfo.Name = "txtDealInfo";
            this.txtDealInfo.Size = new System.Drawing.Size(448, 23);
            this.txtDealInfo.TabIndex = 46;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(105, 14);
            this.label17.TabIndex = 34;
            this.label17.Text = "总部审批意见：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(38, 87);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 14);
            this.label16.TabIndex = 43;
            this.label16.Text = "处理意见：";
            // 
            // txtDealOpinion
            // 
            this.txtDealOpinion.Location = new System.Drawing.Point(125, 84);
            this.txtDealOpinion.Name = "txtDealOpinion";
            this.txtDealOpinion.Size = new System.Drawing.Size(448, 23);
            this.txtDealOpinion.TabIndex = 44;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(652, 13);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 14);
            this.label21.TabIndex = 40;
            this.label21.Text = "审批时间：";
            // 
            // panelTop
            // 
            this.panelTop.Location = new System.Drawing.Point(3, 73);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1160, 1);
            this.panelTop.TabIndex = 42;
            this.panelTop.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTop_Paint);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(125, 13);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(49, 14);
            this.lblStatus.TabIndex = 37;
            this.lblStatus.Text = "待审批";
            // 
            // txtAuditOpinion
            // 
            this.txtAuditOpinion.Location = new System.Drawing.Point(125, 41);
            this.txtAuditOpinion.Name = "txtAuditOpinion";
            this.txtAuditOpinion.Size = new System.Drawing.Size(448, 23);
            this.txtAuditOpinion.TabIndex = 35;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 14);
            this.label18.TabIndex = 36;
            this.label18.Text = "总部审批状态：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(331, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(63, 14);
            this.label20.TabIndex = 38;
            this.label20.Text = "审批人：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(88, 429);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(1058, 23);
            this.txtRemark.TabIndex = 27;
            // 
            // cbxRecordName
            // 
            this.cbxRecordName.Font = new System.Drawing.Font("宋体", 11F);
            this.cbxRecordName.FormattingEnabled = true;
            this.cbxRecordName.Location = new System.Drawing.Point(88, 464);
            this.cbxRecordName.Name = "cbxRecordName";
            this.cbxRecordName.Size = new System.Drawing.Size(192, 23);
            this.cbxRecordName.TabIndex = 29;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(38, 432);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 14);
            this.label13.TabIndex = 26;
            this.label13.Text = "备注：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(25, 469);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 14);
            this.label14.TabIndex = 28;
            this.label14.Text = "申请人：";
            // 
            // txtDisReason
            // 
            this.txtDisReason.Location = new System.Drawing.Point(88, 198);
            this.txtDisReason.Multiline = true;
            this.txtDisReason.Name = "txtDisReason";
            this.txtDisReason.Size = new System.Drawing.Size(1058, 210);
            this.txtDisReason.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 200);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 24;
            this.label12.Text = "停售原因：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(409, 469);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 14);
            this.label15.TabIndex = 30;
            this.label15.Text = "申请时间：";
            // 
            // txtSource
            // 
            this.txtSource.Location = new System.Drawing.Point(814, 149);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(161, 23);
            this.txtSource.TabIndex = 23;
            // 
            // txtApplyTime
            // 
            this.txtApplyTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.txtApplyTime.Location = new System.Drawing.Point(490, 464);
            this.txtApplyTime.Name = "txtApplyTime";
            this.txtApplyTime.Size = new System.Drawing.Size(174, 23);
            this.txtApplyTime.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(769, 155);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 14);
            this.label11.TabIndex = 22;
            this.label11.Text = "来源：";
            // 
            // txtDisQuantity
            // 
            this.txtDisQuantity.Location = new System.Drawing.Point(381, 150);
            this.txtDisQuantity.MaxLength = 5;
            this.txtDisQuantity.Name = "txtDisQuantity";
            this.txtDisQuantity.Size = new System.Drawing.Size(332, 23);
            this.txtDisQuantity.TabIndex = 21;
            this.txtDisQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisQuantity_KeyPress);
            this.txtDisQuantity.Validated += new System.EventHandler(this.txtDisQuantity_Validated);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(307, 156);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 20;
            this.label10.Text = "停售数量：";
            // 
            // txtQuantity
            // 
            this.txtQuantity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.txtQuantity.Location = new System.Drawing.Point(88, 151);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(192, 23);
            this.txtQuantity.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 155);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 18;
            this.label9.Text = "库存数量：";
            // 
            // txtUsefulDate
            // 
            this.txtUsefulDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.txtUsefulDate.Location = new System.Drawing.Point(814, 105);
            this.txtUsefulDate.Name = "txtUsefulDate";
            this.txtUsefulDate.Size = new System.Drawing.Size(332, 23);
            this.txtUsefulDate.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(741, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 16;
            this.label8.Text = "有效期至：";
            // 
            // txtMftDate
            // 
            this.txtMftDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.txtMftDate.Location = new System.Drawing.Point(381, 105);
            this.txtMftDate.Name = "txtMftDate";
            this.txtMftDate.Size = new System.Drawing.Size(332, 23);
            this.txtMftDate.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(307, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 14;
            this.label7.Text = "生产日期：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(46, 111);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "批号：";
            // 
            // txtApvNo
            // 
            this.txtApvNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.txtApvNo.Location = new System.Drawing.Point(814, 61);
            this.txtApvNo.Name = "txtApvNo";
            this.txtApvNo.Size = new System.Drawing.Size(332, 23);
            this.txtApvNo.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(741, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "批准文号：";
            // 
            // cbxIsCanRetail
            // 
            this.cbxIsCanRetail.AutoSize = true;
            this.cbxIsCanRetail.Enabled = false;
            this.cbxIsCanRetail.Location = new System.Drawing.Point(610, 62);
            this.cbxIsCanRetail.Name = "cbxIsCanRetail";
            this.cbxIsCanRetail.Size = new System.Drawing.Size(54, 18);
            this.cbxIsCanRetail.TabIndex = 9;
            this.cbxIsCanRetail.Text = "拆零";
            this.cbxIsCanRetail.UseVisualStyleBackColor = true;
            this.cbxIsCanRetail.Click += new System.EventHandler(this.cbxIsCanRetail_Click);
            // 
            // txtUnit
            // 
            this.txtUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.txtUnit.Location = new System.Drawing.Point(381, 60);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(213, 23);
            this.txtUnit.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(335, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "单位：";
            // 
            // txtStyle
            // 
            this.txtStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.txtStyle.Location = new System.Drawing.Point(88, 63);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.Size = new System.Drawing.Size(192, 23);
            this.txtStyle.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "规格：";
            // 
            // txtFactory
            // 
            this.txtFactory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.txtFactory.Location = new System.Drawing.Point(814, 17);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(332, 23);
            this.txtFactory.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(741, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "生产厂商：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.txtGoodName.Location = new System.Drawing.Point(381, 15);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(332, 23);
            this.txtGoodName.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(307, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "通用名称：";
            // 
            // gscGoods
            // 
            this.gscGoods.BackColor = System.Drawing.Color.White;
            this.gscGoods.IsHaveStock = false;
            this.gscGoods.Location = new System.Drawing.Point(10, 12);
            this.gscGoods.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gscGoods.Model = null;
            this.gscGoods.ModelRemote = null;
            this.gscGoods.Name = "gscGoods";
            this.gscGoods.Size = new System.Drawing.Size(230, 27);
            this.gscGoods.State = 1;
            this.gscGoods.TabIndex = 0;
            this.gscGoods.Leave += new System.EventHandler(this.gscGoods_Leave);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 15000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // frmDisQualityDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1172, 728);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmDisQualityDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "不合格登记";
            this.Load += new System.EventHandler(this.frmDisQualityDetails_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTips)).EndInit();
            this.panelAuditMain.ResumeLayout(false);
            this.panelAuditMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl gscGoods;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtApvNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbxIsCanRetail;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUnit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMftDate;
        private System.Windows.Forms.Label label7;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUsefulDate;
        private System.Windows.Forms.Label label8;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtQuantity;
        private System.Windows.Forms.Label label9;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDisQuantity;
        private System.Windows.Forms.Label label10;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSource;
        private System.Windows.Forms.Label label11;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDisReason;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbxRecordName;
        private System.Windows.Forms.Label label14;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label label13;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtApplyTime;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panelAuditMain;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAuditOpinion;
        private System.Windows.Forms.Label label17;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAuditTime;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAuditName;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDealInfo;
        private System.Windows.Forms.Label label16;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDealOpinion;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelLine;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnGotoBreakage;
        private System.Windows.Forms.Button btnSubmitForAudit;
        private System.Windows.Forms.Button btnBatchNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Panel panelTopLine;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.PictureBox picTips;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
