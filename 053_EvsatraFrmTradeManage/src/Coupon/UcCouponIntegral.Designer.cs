namespace Evsatra.Frm.TradeManage.Coupon
{
    partial class UcCouponIntegral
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.gbMemberInfo = new System.Windows.Forms.GroupBox();
            this.txtCardNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtMember = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase14 = new System.Windows.Forms.Label();
            this.txtUsedIntegral = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.btnSelectMember = new System.Windows.Forms.Button();
            this.txtTotalIntegral = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtCurrIntegral = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnExChange = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.nudExchangeNum = new System.Windows.Forms.NumericUpDown();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ucCouponDetails = new Evsatra.Frm.TradeManage.Coupon.UcCouponDetial();
            this.pnlTop.SuspendLayout();
            this.gbMemberInfo.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExchangeNum)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.gbMemberInfo);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(967, 44);
            this.pnlTop.TabIndex = 0;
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
            this.gbMemberInfo.Location = new System.Drawing.Point(3, 3);
            this.gbMemberInfo.Name = "gbMemberInfo";
            this.gbMemberInfo.Size = new System.Drawing.Size(955, 36);
            this.gbMemberInfo.TabIndex = 2;
            this.gbMemberInfo.TabStop = false;
            this.gbMemberInfo.Text = "会员信息";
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
            // txtMember
            // 
            this.txtMember.AcceptsTab = true;
            this.txtMember.Location = new System.Drawing.Point(70, 11);
            this.txtMember.Name = "txtMember";
            this.txtMember.Size = new System.Drawing.Size(103, 21);
            this.txtMember.TabIndex = 0;
            this.txtMember.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMember_KeyDown);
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
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Control;
            this.txtName.Location = new System.Drawing.Point(268, 11);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(103, 21);
            this.txtName.TabIndex = 2;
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
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(413, 15);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(35, 12);
            this.labelBase2.TabIndex = 9;
            this.labelBase2.Text = "卡号:";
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
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnExChange);
            this.pnlBottom.Controls.Add(this.label1);
            this.pnlBottom.Controls.Add(this.nudExchangeNum);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 411);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(967, 41);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnExChange
            // 
            this.btnExChange.Location = new System.Drawing.Point(842, 9);
            this.btnExChange.Name = "btnExChange";
            this.btnExChange.Size = new System.Drawing.Size(75, 23);
            this.btnExChange.TabIndex = 2;
            this.btnExChange.Text = "确认兑换";
            this.btnExChange.UseVisualStyleBackColor = true;
            this.btnExChange.Click += new System.EventHandler(this.btnExChange_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "兑换数量";
            // 
            // nudExchangeNum
            // 
            this.nudExchangeNum.Location = new System.Drawing.Point(73, 10);
            this.nudExchangeNum.Name = "nudExchangeNum";
            this.nudExchangeNum.Size = new System.Drawing.Size(120, 21);
            this.nudExchangeNum.TabIndex = 0;
            this.nudExchangeNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudExchangeNum_KeyDown);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.groupBox1);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 44);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(967, 367);
            this.pnlMiddle.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucCouponDetails);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(967, 367);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "优惠券";
            // 
            // ucCouponDetails
            // 
            this.ucCouponDetails.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ucCouponDetails.Location = new System.Drawing.Point(65, 17);
            this.ucCouponDetails.Name = "ucCouponDetails";
            this.ucCouponDetails.Size = new System.Drawing.Size(836, 347);
            this.ucCouponDetails.TabIndex = 0;
            // 
            // UcCouponIntegral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "UcCouponIntegral";
            this.Size = new System.Drawing.Size(967, 452);
            this.Load += new System.EventHandler(this.UcCouponIntegral_Load);
            this.pnlTop.ResumeLayout(false);
            this.gbMemberInfo.ResumeLayout(false);
            this.gbMemberInfo.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExchangeNum)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.GroupBox gbMemberInfo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCardNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMember;
        private System.Windows.Forms.Label labelBase14;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUsedIntegral;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Button btnSelectMember;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTotalIntegral;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCurrIntegral;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.GroupBox groupBox1;
        private UcCouponDetial ucCouponDetails;
        private System.Windows.Forms.Button btnExChange;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudExchangeNum;
    }
}
