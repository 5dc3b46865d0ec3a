namespace Evsatra.Frm.TradeManage.Chk
{
    partial class frmChk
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
            this.ucChkEdit1 = new UcChkEdit();
            this.tcChk = new System.Windows.Forms.TabControl();
            this.tpEdit = new System.Windows.Forms.TabPage();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.ucChkMain1 = new UcChkMain();
            this.tpList = new System.Windows.Forms.TabPage();
            this.ucChkList1 = new UcChkList();
            this.tcChk.SuspendLayout();
            this.tpEdit.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpList.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucChkEdit1
            // 
            this.ucChkEdit1.BackColor = System.Drawing.Color.Transparent;
            this.ucChkEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChkEdit1.Location = new System.Drawing.Point(3, 3);
            this.ucChkEdit1.Name = "ucChkEdit1";
            this.ucChkEdit1.Size = new System.Drawing.Size(887, 475);
            this.ucChkEdit1.TabIndex = 0;
            // 
            // tcChk
            // 
            this.tcChk.Controls.Add(this.tpEdit);
            this.tcChk.Controls.Add(this.tpMain);
            this.tcChk.Controls.Add(this.tpList);
            this.tcChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcChk.Location = new System.Drawing.Point(0, 0);
            this.tcChk.Name = "tcChk";
            this.tcChk.SelectedIndex = 0;
            this.tcChk.Size = new System.Drawing.Size(901, 506);
            this.tcChk.TabIndex = 1;
            this.tcChk.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcChk_Selecting);
            this.tcChk.SelectedIndexChanged += new System.EventHandler(this.tcChk_SelectedIndexChanged);
            // 
            // tpEdit
            // 
            this.tpEdit.Controls.Add(this.ucChkEdit1);
            this.tpEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tpEdit.Location = new System.Drawing.Point(4, 21);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Padding = new System.Windows.Forms.Padding(3);
            this.tpEdit.Size = new System.Drawing.Size(893, 481);
            this.tpEdit.TabIndex = 1;
            this.tpEdit.Text = "  单据录入  ";
            this.tpEdit.UseVisualStyleBackColor = true;
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.ucChkMain1);
            this.tpMain.Location = new System.Drawing.Point(4, 21);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(893, 481);
            this.tpMain.TabIndex = 0;
            this.tpMain.Text = "  单据汇总  ";
            this.tpMain.UseVisualStyleBackColor = true;
            // 
            // ucChkMain1
            // 
            this.ucChkMain1.BackColor = System.Drawing.Color.Transparent;
            this.ucChkMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChkMain1.Location = new System.Drawing.Point(3, 3);
            this.ucChkMain1.Name = "ucChkMain1";
            this.ucChkMain1.Size = new System.Drawing.Size(887, 475);
            this.ucChkMain1.TabIndex = 0;
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.ucChkList1);
            this.tpList.Location = new System.Drawing.Point(4, 21);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(893, 481);
            this.tpList.TabIndex = 2;
            this.tpList.Text = "单据明细";
            this.tpList.UseVisualStyleBackColor = true;
            // 
            // ucChkList1
            // 
            this.ucChkList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChkList1.Location = new System.Drawing.Point(0, 0);
            this.ucChkList1.Name = "ucChkList1";
            this.ucChkList1.Size = new System.Drawing.Size(893, 481);
            this.ucChkList1.TabIndex = 0;
            // 
            // frmChk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 506);
            this.Controls.Add(this.tcChk);
            this.Name = "frmChk";
            this.Text = "库存盘点";
            this.Load += new System.EventHandler(this.frmChk_Load);
            this.tcChk.ResumeLayout(false);
            this.tpEdit.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private UcChkEdit ucChkEdit1;
        private System.Windows.Forms.TabControl tcChk;
        private System.Windows.Forms.TabPage tpMain;
        private System.Windows.Forms.TabPage tpEdit;
        private UcChkMain ucChkMain1;
        private System.Windows.Forms.TabPage tpList;
        private UcChkList ucChkList1;
    }
}
