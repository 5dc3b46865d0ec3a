namespace Evsatra.Frm.TradeManage.RtnIn
{
    partial class frmRtnIn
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcRtnIn = new System.Windows.Forms.TabControl();
            this.tpEdit = new System.Windows.Forms.TabPage();
            this.ucRtnInEdit1 = new UcRtnInEdit();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.ucRtnInMain1 = new UcRtnInMain();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.ucRtnInList1 = new UcRtnInList();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tcRtnIn.SuspendLayout();
            this.tpEdit.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // tcRtnIn
            // 
            this.tcRtnIn.Controls.Add(this.tpEdit);
            this.tcRtnIn.Controls.Add(this.tpMain);
            this.tcRtnIn.Controls.Add(this.tpDetail);
            this.tcRtnIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRtnIn.Location = new System.Drawing.Point(0, 0);
            this.tcRtnIn.Name = "tcRtnIn";
            this.tcRtnIn.SelectedIndex = 0;
            this.tcRtnIn.Size = new System.Drawing.Size(960, 431);
            this.tcRtnIn.TabIndex = 0;
            this.tcRtnIn.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcEdit_Selecting);
            this.tcRtnIn.SelectedIndexChanged += new System.EventHandler(this.tcEdit_SelectedIndexChanged);
            // 
            // tpEdit
            // 
            this.tpEdit.Controls.Add(this.ucRtnInEdit1);
            this.tpEdit.Location = new System.Drawing.Point(4, 21);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Padding = new System.Windows.Forms.Padding(3);
            this.tpEdit.Size = new System.Drawing.Size(952, 406);
            this.tpEdit.TabIndex = 3;
            this.tpEdit.Text = "退货登记";
            this.tpEdit.UseVisualStyleBackColor = true;
            // 
            // ucRtnInEdit1
            // 
            this.ucRtnInEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRtnInEdit1.Flag = 0;
            this.ucRtnInEdit1.IsDel = false;
            this.ucRtnInEdit1.Location = new System.Drawing.Point(3, 3);
            this.ucRtnInEdit1.Model = null;
            this.ucRtnInEdit1.Name = "ucRtnInEdit1";
            this.ucRtnInEdit1.Size = new System.Drawing.Size(946, 400);
            this.ucRtnInEdit1.TabIndex = 0;
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.ucRtnInMain1);
            this.tpMain.Location = new System.Drawing.Point(4, 21);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(952, 406);
            this.tpMain.TabIndex = 1;
            this.tpMain.Text = "退货总信息管理及查询";
            this.tpMain.UseVisualStyleBackColor = true;
            // 
            // ucRtnInMain1
            // 
            this.ucRtnInMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRtnInMain1.Location = new System.Drawing.Point(3, 3);
            this.ucRtnInMain1.Name = "ucRtnInMain1";
            this.ucRtnInMain1.Size = new System.Drawing.Size(946, 400);
            this.ucRtnInMain1.TabIndex = 0;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.ucRtnInList1);
            this.tpDetail.Location = new System.Drawing.Point(4, 21);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetail.Size = new System.Drawing.Size(952, 406);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "退货明细";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // ucRtnInList1
            // 
            this.ucRtnInList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRtnInList1.Location = new System.Drawing.Point(3, 3);
            this.ucRtnInList1.Name = "ucRtnInList1";
            this.ucRtnInList1.Size = new System.Drawing.Size(946, 400);
            this.ucRtnInList1.TabIndex = 0;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // frmRtnIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 431);
            this.Controls.Add(this.tcRtnIn);
            this.Name = "frmRtnIn";
            this.ShowInTaskbar = false;
            this.Text = "销售退入";
            this.Load += new System.EventHandler(this.frmRtnIn_Load);
            this.tcRtnIn.ResumeLayout(false);
            this.tpEdit.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tcRtnIn;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.TabPage tpMain;
        private System.Windows.Forms.TabPage tpDetail;
        private System.Windows.Forms.TabPage tpEdit;
        private UcRtnInEdit ucRtnInEdit1;
        private UcRtnInMain ucRtnInMain1;
        private UcRtnInList ucRtnInList1;
    }
}
