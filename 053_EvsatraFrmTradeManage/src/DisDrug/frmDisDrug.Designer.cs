namespace Evsatra.Frm.TradeManage.DisDrug
{
    partial class frmDisDrug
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
            this.tcRtnOut = new System.Windows.Forms.TabControl();
            this.tpEdit = new System.Windows.Forms.TabPage();
            this.ucRtnEdit1 = new UcDisDrugEdit();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucRtnMain1 = new UcDisDrugMain();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.ucRtnList1 = new UcDisDrugList();
            this.tcRtnOut.SuspendLayout();
            this.tpEdit.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcRtnOut
            // 
            this.tcRtnOut.Controls.Add(this.tpEdit);
            this.tcRtnOut.Controls.Add(this.tabPage2);
            this.tcRtnOut.Controls.Add(this.tpDetail);
            this.tcRtnOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRtnOut.Location = new System.Drawing.Point(0, 0);
            this.tcRtnOut.Name = "tcRtnOut";
            this.tcRtnOut.SelectedIndex = 0;
            this.tcRtnOut.Size = new System.Drawing.Size(873, 430);
            this.tcRtnOut.TabIndex = 0;
            this.tcRtnOut.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcRtnOut_Selecting);
            this.tcRtnOut.SelectedIndexChanged += new System.EventHandler(this.tcRtnOut_SelectedIndexChanged);
            // 
            // tpEdit
            // 
            this.tpEdit.Controls.Add(this.ucRtnEdit1);
            this.tpEdit.Location = new System.Drawing.Point(4, 21);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Padding = new System.Windows.Forms.Padding(3);
            this.tpEdit.Size = new System.Drawing.Size(865, 405);
            this.tpEdit.TabIndex = 0;
            this.tpEdit.Text = "调拨出库登记";
            this.tpEdit.UseVisualStyleBackColor = true;
            // 
            // ucRtnEdit1
            // 
            this.ucRtnEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRtnEdit1.Flag = 0;
            this.ucRtnEdit1.IsDel = false;
            this.ucRtnEdit1.Location = new System.Drawing.Point(3, 3);
            this.ucRtnEdit1.Model = null;
            this.ucRtnEdit1.Name = "ucRtnEdit1";
            this.ucRtnEdit1.Size = new System.Drawing.Size(859, 399);
            this.ucRtnEdit1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ucRtnMain1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(865, 405);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "调拨出库总信息管理及查询";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ucRtnMain1
            // 
            this.ucRtnMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRtnMain1.Location = new System.Drawing.Point(3, 3);
            this.ucRtnMain1.Name = "ucRtnMain1";
            this.ucRtnMain1.Size = new System.Drawing.Size(859, 399);
            this.ucRtnMain1.TabIndex = 0;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.ucRtnList1);
            this.tpDetail.Location = new System.Drawing.Point(4, 21);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetail.Size = new System.Drawing.Size(865, 405);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "调拨出库明细查询";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // ucRtnList1
            // 
            this.ucRtnList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRtnList1.Location = new System.Drawing.Point(3, 3);
            this.ucRtnList1.Name = "ucRtnList1";
            this.ucRtnList1.Size = new System.Drawing.Size(859, 399);
            this.ucRtnList1.TabIndex = 0;
            // 
            // frmDisDrug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 430);
            this.Controls.Add(this.tcRtnOut);
            this.Name = "frmRtnOut";
            this.Text = "调拨出库";
            this.Load += new System.EventHandler(this.frmRtn_Load);
            this.tcRtnOut.ResumeLayout(false);
            this.tpEdit.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcRtnOut;
        private System.Windows.Forms.TabPage tpEdit;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tpDetail;
        private UcDisDrugEdit ucRtnEdit1;
        private UcDisDrugMain ucRtnMain1;
        private UcDisDrugList ucRtnList1;
    }
}
