namespace Evsatra.Frm.AppForm.Portal
{
    partial class frmTradeManage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlBtns;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBBuyIn;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBRtnOut;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBRtnIn;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBRcp;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBLO;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBChk;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBRetail;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBIntlSet;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBSaleDrug;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBDrugDisp;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBDisDrug;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBPurchase;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBSpotCheck;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBDestroy;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTradeManage));
            this.pnlBtns = new System.Windows.Forms.Panel();
            this.ucFBSpotCheck = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBDisDrug = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBDestroy = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBDrugDisp = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBPurchase = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBSaleDrug = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBIntlSet = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBRetail = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBChk = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBLO = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBRcp = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBRtnIn = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBRtnOut = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBBuyIn = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.pnlBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBtns
            // 
            this.pnlBtns.BackColor = System.Drawing.Color.Transparent;
            this.pnlBtns.Controls.Add(this.ucFBSpotCheck);
            this.pnlBtns.Controls.Add(this.ucFBDisDrug);
            this.pnlBtns.Controls.Add(this.ucFBDestroy);
            this.pnlBtns.Controls.Add(this.ucFBDrugDisp);
            this.pnlBtns.Controls.Add(this.ucFBPurchase);
            this.pnlBtns.Controls.Add(this.ucFBSaleDrug);
            this.pnlBtns.Controls.Add(this.ucFBIntlSet);
            this.pnlBtns.Controls.Add(this.ucFBRetail);
            this.pnlBtns.Controls.Add(this.ucFBChk);
            this.pnlBtns.Controls.Add(this.ucFBLO);
            this.pnlBtns.Controls.Add(this.ucFBRcp);
            this.pnlBtns.Controls.Add(this.ucFBRtnIn);
            this.pnlBtns.Controls.Add(this.ucFBRtnOut);
            this.pnlBtns.Controls.Add(this.ucFBBuyIn);
            this.pnlBtns.Location = new System.Drawing.Point(3, 70);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(740, 473);
            this.pnlBtns.TabIndex = 0;
            this.pnlBtns.Visible = false;
            // 
            // ucFBSpotCheck
            // 
            this.ucFBSpotCheck.BackColor = System.Drawing.Color.Transparent;
            this.ucFBSpotCheck.DisabledImage = null;
            this.ucFBSpotCheck.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBSpotCheck.Location = new System.Drawing.Point(515, 246);
            this.ucFBSpotCheck.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBSpotCheck.MouseEnterImage = null;
            this.ucFBSpotCheck.MouseLeaveImage = null;
            this.ucFBSpotCheck.Name = "ucFBSpotCheck";
            this.ucFBSpotCheck.Size = new System.Drawing.Size(222, 102);
            this.ucFBSpotCheck.TabIndex = 14;
            this.ucFBSpotCheck.Tag = "抽检出库";
            this.ucFBSpotCheck.Click += new System.EventHandler(this.ucFBSpotCheck_Click);
            // 
            // ucFBDisDrug
            // 
            this.ucFBDisDrug.BackColor = System.Drawing.Color.Transparent;
            this.ucFBDisDrug.DisabledImage = null;
            this.ucFBDisDrug.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBDisDrug.Location = new System.Drawing.Point(515, 370);
            this.ucFBDisDrug.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBDisDrug.MouseEnterImage = null;
            this.ucFBDisDrug.MouseLeaveImage = null;
            this.ucFBDisDrug.Name = "ucFBDisDrug";
            this.ucFBDisDrug.Size = new System.Drawing.Size(222, 102);
            this.ucFBDisDrug.TabIndex = 11;
            this.ucFBDisDrug.Tag = "调拨出库";
            this.ucFBDisDrug.Visible = false;
            this.ucFBDisDrug.Click += new System.EventHandler(this.ucFBDisDrug_Click);
            // 
            // ucFBDestroy
            // 
            this.ucFBDestroy.BackColor = System.Drawing.Color.Transparent;
            this.ucFBDestroy.DisabledImage = null;
            this.ucFBDestroy.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBDestroy.Location = new System.Drawing.Point(259, 246);
            this.ucFBDestroy.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBDestroy.MouseEnterImage = null;
            this.ucFBDestroy.MouseLeaveImage = null;
            this.ucFBDestroy.Name = "ucFBDestroy";
            this.ucFBDestroy.Size = new System.Drawing.Size(222, 102);
            this.ucFBDestroy.TabIndex = 13;
            this.ucFBDestroy.Tag = "销毁出库";
            this.ucFBDestroy.Click += new System.EventHandler(this.ucFBDestroy_Click);
            // 
            // ucFBDrugDisp
            // 
            this.ucFBDrugDisp.BackColor = System.Drawing.Color.Transparent;
            this.ucFBDrugDisp.DisabledImage = null;
            this.ucFBDrugDisp.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBDrugDisp.Location = new System.Drawing.Point(396, 181);
            this.ucFBDrugDisp.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBDrugDisp.MouseEnterImage = null;
            this.ucFBDrugDisp.MouseLeaveImage = null;
            this.ucFBDrugDisp.Name = "ucFBDrugDisp";
            this.ucFBDrugDisp.Size = new System.Drawing.Size(222, 102);
            this.ucFBDrugDisp.TabIndex = 11;
            this.ucFBDrugDisp.Tag = "门诊发药";
            this.ucFBDrugDisp.Visible = false;
            this.ucFBDrugDisp.Click += new System.EventHandler(this.ucFBDrugDisp_Click);
            // 
            // ucFBPurchase
            // 
            this.ucFBPurchase.BackColor = System.Drawing.Color.Transparent;
            this.ucFBPurchase.DisabledImage = null;
            this.ucFBPurchase.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBPurchase.Location = new System.Drawing.Point(3, 1);
            this.ucFBPurchase.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBPurchase.MouseEnterImage = null;
            this.ucFBPurchase.MouseLeaveImage = null;
            this.ucFBPurchase.Name = "ucFBPurchase";
            this.ucFBPurchase.Size = new System.Drawing.Size(222, 102);
            this.ucFBPurchase.TabIndex = 12;
            this.ucFBPurchase.Tag = "采购订单";
            this.ucFBPurchase.Click += new System.EventHandler(this.ucFBPurchase_Click);
            // 
            // ucFBSaleDrug
            // 
            this.ucFBSaleDrug.BackColor = System.Drawing.Color.Transparent;
            this.ucFBSaleDrug.DisabledImage = null;
            this.ucFBSaleDrug.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBSaleDrug.Location = new System.Drawing.Point(115, 181);
            this.ucFBSaleDrug.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBSaleDrug.MouseEnterImage = null;
            this.ucFBSaleDrug.MouseLeaveImage = null;
            this.ucFBSaleDrug.Name = "ucFBSaleDrug";
            this.ucFBSaleDrug.Size = new System.Drawing.Size(222, 102);
            this.ucFBSaleDrug.TabIndex = 11;
            this.ucFBSaleDrug.Tag = "开方售药";
            this.ucFBSaleDrug.Visible = false;
            this.ucFBSaleDrug.Click += new System.EventHandler(this.ucFBSaleDrug_Click);
            // 
            // ucFBIntlSet
            // 
            this.ucFBIntlSet.BackColor = System.Drawing.Color.Transparent;
            this.ucFBIntlSet.DisabledImage = null;
            this.ucFBIntlSet.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBIntlSet.Location = new System.Drawing.Point(3, 370);
            this.ucFBIntlSet.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBIntlSet.MouseEnterImage = null;
            this.ucFBIntlSet.MouseLeaveImage = null;
            this.ucFBIntlSet.Name = "ucFBIntlSet";
            this.ucFBIntlSet.Size = new System.Drawing.Size(222, 102);
            this.ucFBIntlSet.TabIndex = 11;
            this.ucFBIntlSet.Tag = "积分兑换";
            this.ucFBIntlSet.Click += new System.EventHandler(this.ucFBIntlSet_Click);
            // 
            // ucFBRetail
            // 
            this.ucFBRetail.BackColor = System.Drawing.Color.Transparent;
            this.ucFBRetail.DisabledImage = null;
            this.ucFBRetail.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBRetail.Location = new System.Drawing.Point(259, 370);
            this.ucFBRetail.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBRetail.MouseEnterImage = null;
            this.ucFBRetail.MouseLeaveImage = null;
            this.ucFBRetail.Name = "ucFBRetail";
            this.ucFBRetail.Size = new System.Drawing.Size(222, 102);
            this.ucFBRetail.TabIndex = 11;
            this.ucFBRetail.Tag = "拆零管理";
            this.ucFBRetail.Click += new System.EventHandler(this.ucFBRetail_Click);
            // 
            // ucFBChk
            // 
            this.ucFBChk.BackColor = System.Drawing.Color.Transparent;
            this.ucFBChk.DisabledImage = null;
            this.ucFBChk.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBChk.Location = new System.Drawing.Point(515, 123);
            this.ucFBChk.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBChk.MouseEnterImage = null;
            this.ucFBChk.MouseLeaveImage = null;
            this.ucFBChk.Name = "ucFBChk";
            this.ucFBChk.Size = new System.Drawing.Size(222, 102);
            this.ucFBChk.TabIndex = 9;
            this.ucFBChk.Tag = "库存盘点";
            this.ucFBChk.Click += new System.EventHandler(this.ucFBChk_Click);
            // 
            // ucFBLO
            // 
            this.ucFBLO.BackColor = System.Drawing.Color.Transparent;
            this.ucFBLO.DisabledImage = null;
            this.ucFBLO.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBLO.Location = new System.Drawing.Point(3, 246);
            this.ucFBLO.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBLO.MouseEnterImage = null;
            this.ucFBLO.MouseLeaveImage = null;
            this.ucFBLO.Name = "ucFBLO";
            this.ucFBLO.Size = new System.Drawing.Size(222, 102);
            this.ucFBLO.TabIndex = 8;
            this.ucFBLO.Tag = "损溢管理";
            this.ucFBLO.Click += new System.EventHandler(this.ucFBLO_Click);
            // 
            // ucFBRcp
            // 
            this.ucFBRcp.BackColor = System.Drawing.Color.Transparent;
            this.ucFBRcp.DisabledImage = null;
            this.ucFBRcp.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBRcp.Location = new System.Drawing.Point(259, 123);
            this.ucFBRcp.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBRcp.MouseEnterImage = null;
            this.ucFBRcp.MouseLeaveImage = null;
            this.ucFBRcp.Name = "ucFBRcp";
            this.ucFBRcp.Size = new System.Drawing.Size(222, 102);
            this.ucFBRcp.TabIndex = 7;
            this.ucFBRcp.Tag = "处方管理";
            this.ucFBRcp.Click += new System.EventHandler(this.ucFBRcp_Click);
            // 
            // ucFBRtnIn
            // 
            this.ucFBRtnIn.BackColor = System.Drawing.Color.Transparent;
            this.ucFBRtnIn.DisabledImage = null;
            this.ucFBRtnIn.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBRtnIn.Location = new System.Drawing.Point(3, 123);
            this.ucFBRtnIn.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBRtnIn.MouseEnterImage = null;
            this.ucFBRtnIn.MouseLeaveImage = null;
            this.ucFBRtnIn.Name = "ucFBRtnIn";
            this.ucFBRtnIn.Size = new System.Drawing.Size(222, 102);
            this.ucFBRtnIn.TabIndex = 6;
            this.ucFBRtnIn.Tag = "销售退入";
            this.ucFBRtnIn.Click += new System.EventHandler(this.ucFBRtnIn_Click);
            // 
            // ucFBRtnOut
            // 
            this.ucFBRtnOut.BackColor = System.Drawing.Color.Transparent;
            this.ucFBRtnOut.DisabledImage = null;
            this.ucFBRtnOut.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBRtnOut.Location = new System.Drawing.Point(515, 1);
            this.ucFBRtnOut.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBRtnOut.MouseEnterImage = null;
            this.ucFBRtnOut.MouseLeaveImage = null;
            this.ucFBRtnOut.Name = "ucFBRtnOut";
            this.ucFBRtnOut.Size = new System.Drawing.Size(222, 102);
            this.ucFBRtnOut.TabIndex = 5;
            this.ucFBRtnOut.Tag = "购进退出";
            this.ucFBRtnOut.Click += new System.EventHandler(this.ucFBRtnOut_Click);
            // 
            // ucFBBuyIn
            // 
            this.ucFBBuyIn.BackColor = System.Drawing.Color.Transparent;
            this.ucFBBuyIn.DisabledImage = null;
            this.ucFBBuyIn.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBBuyIn.Location = new System.Drawing.Point(259, 1);
            this.ucFBBuyIn.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBBuyIn.MouseEnterImage = null;
            this.ucFBBuyIn.MouseLeaveImage = null;
            this.ucFBBuyIn.Name = "ucFBBuyIn";
            this.ucFBBuyIn.Size = new System.Drawing.Size(222, 102);
            this.ucFBBuyIn.TabIndex = 4;
            this.ucFBBuyIn.Tag = "购进及验收";
            this.ucFBBuyIn.Click += new System.EventHandler(this.ucFBBuyIn_Click);
            // 
            // frmTradeManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(962, 615);
            this.Controls.Add(this.pnlBtns);
            this.Name = "frmTradeManage";
            this.Text = "业务管理";
            this.Load += new System.EventHandler(this.frmTradeManage_Load);
            this.pnlBtns.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion














    }
}
