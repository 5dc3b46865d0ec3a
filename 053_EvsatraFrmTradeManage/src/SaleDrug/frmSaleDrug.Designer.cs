namespace Evsatra.Frm.TradeManage.SaleDrug
{
    partial class frmSaleDrug
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tcSaleDrgu;
        private System.Windows.Forms.TabPage tpEdit;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.TabPage tpMain;
        private System.Windows.Forms.TabPage tpDetail;
        private UcSaleDrugEdit ucSaleDrugEdit1;
        private UcSaleDrugMain ucSaleDrugMain1;
        private UcSaleDrugList ucSaleDrugList1;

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
            Evsatra.Busi.Entity.JXC_Trd_RcpMain jXC_Trd_RcpMain1 = new Evsatra.Busi.Entity.JXC_Trd_RcpMain();
            this.tcSaleDrgu = new System.Windows.Forms.TabControl();
            this.tpEdit = new System.Windows.Forms.TabPage();
            this.ucSaleDrugEdit1 = new Evsatra.Frm.TradeManage.SaleDrug.UcSaleDrugEdit();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.ucSaleDrugMain1 = new Evsatra.Frm.TradeManage.SaleDrug.UcSaleDrugMain();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.ucSaleDrugList1 = new Evsatra.Frm.TradeManage.SaleDrug.UcSaleDrugList();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tcSaleDrgu.SuspendLayout();
            this.tpEdit.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // tcSaleDrgu
            // 
            this.tcSaleDrgu.Controls.Add(this.tpEdit);
            this.tcSaleDrgu.Controls.Add(this.tpMain);
            this.tcSaleDrgu.Controls.Add(this.tpDetail);
            this.tcSaleDrgu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSaleDrgu.Location = new System.Drawing.Point(0, 0);
            this.tcSaleDrgu.Name = "tcSaleDrgu";
            this.tcSaleDrgu.SelectedIndex = 0;
            this.tcSaleDrgu.Size = new System.Drawing.Size(960, 431);
            this.tcSaleDrgu.TabIndex = 0;
            this.tcSaleDrgu.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcEdit_Selecting);
            this.tcSaleDrgu.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcSaleDrgu_Deselecting);
            this.tcSaleDrgu.SelectedIndexChanged += new System.EventHandler(this.tcSaleDrug_SelectedIndexChanged);
            // 
            // tpEdit
            // 
            this.tpEdit.Controls.Add(this.ucSaleDrugEdit1);
            this.tpEdit.Location = new System.Drawing.Point(4, 21);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Padding = new System.Windows.Forms.Padding(3);
            this.tpEdit.Size = new System.Drawing.Size(952, 406);
            this.tpEdit.TabIndex = 0;
            this.tpEdit.Text = "开方售药登记";
            this.tpEdit.UseVisualStyleBackColor = true;
            // 
            // ucSaleDrugEdit1
            // 
            this.ucSaleDrugEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSaleDrugEdit1.Flag = 0;
            this.ucSaleDrugEdit1.IsDel = false;
            this.ucSaleDrugEdit1.Location = new System.Drawing.Point(3, 3);
            jXC_Trd_RcpMain1.AdjSubmitTime = new System.DateTime(((long)(0)));
            jXC_Trd_RcpMain1.AuditorID = null;
            jXC_Trd_RcpMain1.AuditorName = null;
            jXC_Trd_RcpMain1.CardNo = null;
            jXC_Trd_RcpMain1.CardPayAmt = new decimal(new int[] {
            0,
            0,
            0,
            0});
            jXC_Trd_RcpMain1.CardType = null;
            jXC_Trd_RcpMain1.CashPayAmt = new decimal(new int[] {
            0,
            0,
            0,
            0});
            jXC_Trd_RcpMain1.ChkState = false;
            jXC_Trd_RcpMain1.Client = null;
            jXC_Trd_RcpMain1.ClientAge = 0;
            jXC_Trd_RcpMain1.ClientCard = null;
            jXC_Trd_RcpMain1.ClientSex = true;
            jXC_Trd_RcpMain1.DeptID = null;
            jXC_Trd_RcpMain1.DeptName = null;
            jXC_Trd_RcpMain1.DoctID = null;
            jXC_Trd_RcpMain1.DoctName = null;
            jXC_Trd_RcpMain1.FavorableAmt = new decimal(new int[] {
            0,
            0,
            0,
            0});
            jXC_Trd_RcpMain1.FirstChkTime = new System.DateTime(((long)(0)));
            jXC_Trd_RcpMain1.Hospital = null;
            jXC_Trd_RcpMain1.IDType = null;
            jXC_Trd_RcpMain1.Integral = new decimal(new int[] {
            0,
            0,
            0,
            0});
            jXC_Trd_RcpMain1.IsBuildMCDFile = false;
            jXC_Trd_RcpMain1.IsInnerRcp = true;
            jXC_Trd_RcpMain1.IsSale = false;
            jXC_Trd_RcpMain1.MakeRcpTime = new System.DateTime(2013, 10, 16, 9, 30, 6, 859);
            jXC_Trd_RcpMain1.MakerID = null;
            jXC_Trd_RcpMain1.MakerName = null;
            jXC_Trd_RcpMain1.MakeTime = new System.DateTime(((long)(0)));
            jXC_Trd_RcpMain1.MemberID = null;
            jXC_Trd_RcpMain1.MemberName = null;
            jXC_Trd_RcpMain1.NotepaperNo = null;
            jXC_Trd_RcpMain1.Payment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            jXC_Trd_RcpMain1.PayType = 0;
            jXC_Trd_RcpMain1.PerPayAmt = new decimal(new int[] {
            0,
            0,
            0,
            0});
            jXC_Trd_RcpMain1.RcpNo = null;
            jXC_Trd_RcpMain1.Remark = null;
            jXC_Trd_RcpMain1.RptBeforeStatus = 0;
            jXC_Trd_RcpMain1.RptFileName = null;
            jXC_Trd_RcpMain1.RptStatus = 0;
            jXC_Trd_RcpMain1.SBPayAmt = new decimal(new int[] {
            0,
            0,
            0,
            0});
            jXC_Trd_RcpMain1.SellerID = null;
            jXC_Trd_RcpMain1.SellerName = null;
            jXC_Trd_RcpMain1.Times = 1;
            jXC_Trd_RcpMain1.TotalAmt = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucSaleDrugEdit1.mainModel = jXC_Trd_RcpMain1;
            this.ucSaleDrugEdit1.Name = "ucSaleDrugEdit1";
            this.ucSaleDrugEdit1.Size = new System.Drawing.Size(946, 400);
            this.ucSaleDrugEdit1.TabIndex = 0;
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.ucSaleDrugMain1);
            this.tpMain.Location = new System.Drawing.Point(4, 21);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(952, 406);
            this.tpMain.TabIndex = 1;
            this.tpMain.Text = "开方售药总信息管理及查询";
            this.tpMain.UseVisualStyleBackColor = true;
            // 
            // ucSaleDrugMain1
            // 
            this.ucSaleDrugMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSaleDrugMain1.Location = new System.Drawing.Point(3, 3);
            this.ucSaleDrugMain1.Name = "ucSaleDrugMain1";
            this.ucSaleDrugMain1.Size = new System.Drawing.Size(946, 400);
            this.ucSaleDrugMain1.TabIndex = 0;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.ucSaleDrugList1);
            this.tpDetail.Location = new System.Drawing.Point(4, 21);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetail.Size = new System.Drawing.Size(952, 406);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "开方售药明细";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // ucSaleDrugList1
            // 
            this.ucSaleDrugList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSaleDrugList1.Location = new System.Drawing.Point(3, 3);
            this.ucSaleDrugList1.Name = "ucSaleDrugList1";
            this.ucSaleDrugList1.Size = new System.Drawing.Size(946, 400);
            this.ucSaleDrugList1.TabIndex = 0;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // frmSaleDrug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 431);
            this.Controls.Add(this.tcSaleDrgu);
            this.Name = "frmSaleDrug";
            this.ShowInTaskbar = false;
            this.Text = "开方售药";
            this.Load += new System.EventHandler(this.frmSaleDrug_Load);
            this.tcSaleDrgu.ResumeLayout(false);
            this.tpEdit.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
