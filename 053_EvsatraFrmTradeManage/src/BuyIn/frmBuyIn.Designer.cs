namespace Evsatra.Frm.TradeManage.BuyIn
{
    partial class frmBuyIn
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
            this.tcBuyIn = new System.Windows.Forms.TabControl();
            this.tpEdit = new System.Windows.Forms.TabPage();
            this.ucBuyEdit1 = new Evsatra.Frm.TradeManage.BuyIn.UcBuyInEdit();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.ucBuyMain1 = new Evsatra.Frm.TradeManage.BuyIn.UcBuyInMain();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.ucBuyList1 = new Evsatra.Frm.TradeManage.BuyIn.UcBuyInList();
            this.tpRejectionList = new System.Windows.Forms.TabPage();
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
            this.tcBuyIn.Controls.Add(this.tpRejectionList);
            this.tcBuyIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcBuyIn.Location = new System.Drawing.Point(0, 0);
            this.tcBuyIn.Name = "tcBuyIn";
            this.tcBuyIn.SelectedIndex = 0;
            this.tcBuyIn.Size = new System.Drawing.Size(960, 431);
            this.tcBuyIn.TabIndex = 0;
            this.tcBuyIn.SelectedIndexChanged += new System.EventHandler(this.tcEdit_SelectedIndexChanged);
            this.tcBuyIn.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcEdit_Selecting);
            // 
            // tpEdit
            // 
            this.tpEdit.Controls.Add(this.ucBuyEdit1);
            this.tpEdit.Location = new System.Drawing.Point(4, 22);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Padding = new System.Windows.Forms.Padding(3);
            this.tpEdit.Size = new System.Drawing.Size(952, 405);
            this.tpEdit.TabIndex = 0;
            this.tpEdit.Text = "收货及验收";
            this.tpEdit.UseVisualStyleBackColor = true;
            // 
            // ucBuyEdit1
            // 
            this.ucBuyEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBuyEdit1.Flag = 0;
            this.ucBuyEdit1.IsDel = false;
            this.ucBuyEdit1.Location = new System.Drawing.Point(3, 3);
            this.ucBuyEdit1.Model = null;
            this.ucBuyEdit1.Name = "ucBuyEdit1";
            this.ucBuyEdit1.Size = new System.Drawing.Size(946, 400);
            this.ucBuyEdit1.TabIndex = 0;
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.ucBuyMain1);
            this.tpMain.Location = new System.Drawing.Point(4, 22);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(952, 405);
            this.tpMain.TabIndex = 1;
            this.tpMain.Text = "收货及验收总信息管理及查询";
            this.tpMain.UseVisualStyleBackColor = true;
            // 
            // ucBuyMain1
            // 
            this.ucBuyMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBuyMain1.Location = new System.Drawing.Point(3, 3);
            this.ucBuyMain1.Name = "ucBuyMain1";
            this.ucBuyMain1.Size = new System.Drawing.Size(946, 399);
            this.ucBuyMain1.TabIndex = 0;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.ucBuyList1);
            this.tpDetail.Location = new System.Drawing.Point(4, 22);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetail.Size = new System.Drawing.Size(952, 405);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "收货及验收明细";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // ucBuyList1
            // 
            this.ucBuyList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBuyList1.Location = new System.Drawing.Point(3, 3);
            this.ucBuyList1.Name = "ucBuyList1";
            this.ucBuyList1.Size = new System.Drawing.Size(946, 399);
            this.ucBuyList1.TabIndex = 0;
            this.ucBuyList1.Load += new System.EventHandler(this.ucBuyList1_Load);
            // 
            // tpRejectionList
            // 
            this.tpRejectionList.Location = new System.Drawing.Point(4, 22);
            this.tpRejectionList.Name = "tpRejectionList";
            this.tpRejectionList.Padding = new System.Windows.Forms.Padding(3);
            this.tpRejectionList.Size = new System.Drawing.Size(952, 405);
            this.tpRejectionList.TabIndex = 3;
            this.tpRejectionList.Text = "拒收明细";
            this.tpRejectionList.UseVisualStyleBackColor = true;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // frmBuyIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 431);
            this.Controls.Add(this.tcBuyIn);
            this.Name = "frmBuyIn";
            this.ShowInTaskbar = false;
            this.Text = "收货及验收";
            this.Load += new System.EventHandler(this.frm_Load);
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
        private UcBuyInEdit ucBuyEdit1;
        private System.Windows.Forms.TabPage tpMain;
        private UcBuyInMain ucBuyMain1;
        private System.Windows.Forms.TabPage tpDetail;
        private UcBuyInList ucBuyList1;
        private System.Windows.Forms.TabPage tpRejectionList;



    }
}
