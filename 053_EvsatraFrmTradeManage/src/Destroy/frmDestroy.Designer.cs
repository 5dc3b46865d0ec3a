namespace Evsatra.Frm.TradeManage.Destroy
{
    partial class frmDestroy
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
            this.tcBuyIn = new System.Windows.Forms.TabControl();
            this.tpEdit = new System.Windows.Forms.TabPage();
            this.ucLOEdit1 = new UcDestroyEdit();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.ucLOtMain1 = new UcDestroyMain();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.ucLOList1 = new UcDestroyList();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tcBuyIn.SuspendLayout();
            this.tpEdit.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // tcBuyIn
            // 
            this.tcBuyIn.Controls.Add(this.tpEdit);
            this.tcBuyIn.Controls.Add(this.tpMain);
            this.tcBuyIn.Controls.Add(this.tpDetail);
            this.tcBuyIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcBuyIn.Location = new System.Drawing.Point(0, 0);
            this.tcBuyIn.Name = "tcBuyIn";
            this.tcBuyIn.SelectedIndex = 0;
            this.tcBuyIn.Size = new System.Drawing.Size(960, 431);
            this.tcBuyIn.TabIndex = 0;
            this.tcBuyIn.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcEdit_Selecting);
            this.tcBuyIn.SelectedIndexChanged += new System.EventHandler(this.tcEdit_SelectedIndexChanged);
            // 
            // tpEdit
            // 
            this.tpEdit.Controls.Add(this.ucLOEdit1);
            this.tpEdit.Location = new System.Drawing.Point(4, 21);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Padding = new System.Windows.Forms.Padding(3);
            this.tpEdit.Size = new System.Drawing.Size(952, 406);
            this.tpEdit.TabIndex = 0;
            this.tpEdit.Text = "销毁登记";
            this.tpEdit.UseVisualStyleBackColor = true;
            // 
            // ucLOEdit1
            // 
            this.ucLOEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLOEdit1.Flag = 0;
            this.ucLOEdit1.IsDel = false;
            this.ucLOEdit1.Location = new System.Drawing.Point(3, 3);
            this.ucLOEdit1.Model = null;
            this.ucLOEdit1.Name = "ucLOEdit1";
            this.ucLOEdit1.Size = new System.Drawing.Size(946, 400);
            this.ucLOEdit1.TabIndex = 0;
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.ucLOtMain1);
            this.tpMain.Location = new System.Drawing.Point(4, 21);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(952, 406);
            this.tpMain.TabIndex = 1;
            this.tpMain.Text = "销毁总信息管理及查询";
            this.tpMain.UseVisualStyleBackColor = true;
            // 
            // ucLOtMain1
            // 
            this.ucLOtMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLOtMain1.Location = new System.Drawing.Point(3, 3);
            this.ucLOtMain1.Name = "ucLOtMain1";
            this.ucLOtMain1.Size = new System.Drawing.Size(946, 400);
            this.ucLOtMain1.TabIndex = 0;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.ucLOList1);
            this.tpDetail.Location = new System.Drawing.Point(4, 21);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetail.Size = new System.Drawing.Size(952, 406);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "销毁明细";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // ucLOList1
            // 
            this.ucLOList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLOList1.Location = new System.Drawing.Point(3, 3);
            this.ucLOList1.Name = "ucLOList1";
            this.ucLOList1.Size = new System.Drawing.Size(946, 400);
            this.ucLOList1.TabIndex = 0;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // frmDestroy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 431);
            this.Controls.Add(this.tcBuyIn);
            this.Name = "frmLO";
            this.ShowInTaskbar = false;
            this.Text = "销毁管理";
            this.Load += new System.EventHandler(this.frmLO_Load);
            this.tcBuyIn.ResumeLayout(false);
            this.tpEdit.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcBuyIn;
        private System.Windows.Forms.TabPage tpEdit;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.TabPage tpMain;
        private System.Windows.Forms.TabPage tpDetail;
        private UcDestroyEdit ucLOEdit1;
        private UcDestroyMain ucLOtMain1;
        private UcDestroyList ucLOList1;
    }
}
