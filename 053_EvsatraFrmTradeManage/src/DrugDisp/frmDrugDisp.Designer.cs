namespace Evsatra.Frm.TradeManage.DrugDisp
{
    partial class frmDrugDisp
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcSaleDrgu = new System.Windows.Forms.TabControl();
            this.tpEdit = new System.Windows.Forms.TabPage();
            this.ucDrugDispEdit1 = new UcDrugDispEdit();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.ucDrugDispMain1 = new UcDrugDispMain();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.ucDrugDispList1 = new UcDrugDispList();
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
            this.tcSaleDrgu.SelectedIndexChanged += new System.EventHandler(this.tcSaleDrug_SelectedIndexChanged);
            // 
            // tpEdit
            // 
            this.tpEdit.Controls.Add(this.ucDrugDispEdit1);
            this.tpEdit.Location = new System.Drawing.Point(4, 21);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Padding = new System.Windows.Forms.Padding(3);
            this.tpEdit.Size = new System.Drawing.Size(952, 406);
            this.tpEdit.TabIndex = 0;
            this.tpEdit.Text = "门诊发药登记";
            this.tpEdit.UseVisualStyleBackColor = true;
            // 
            // ucDrugDispEdit1
            // 
            this.ucDrugDispEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDrugDispEdit1.Flag = 0;
            this.ucDrugDispEdit1.IsDel = false;
            this.ucDrugDispEdit1.Location = new System.Drawing.Point(3, 3);
            this.ucDrugDispEdit1.mainModel = null;
            this.ucDrugDispEdit1.Name = "ucDrugDispEdit1";
            this.ucDrugDispEdit1.Size = new System.Drawing.Size(946, 400);
            this.ucDrugDispEdit1.TabIndex = 0;
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.ucDrugDispMain1);
            this.tpMain.Location = new System.Drawing.Point(4, 21);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(952, 406);
            this.tpMain.TabIndex = 1;
            this.tpMain.Text = "门诊发药总信息管理及查询";
            this.tpMain.UseVisualStyleBackColor = true;
            // 
            // ucDrugDispMain1
            // 
            this.ucDrugDispMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDrugDispMain1.Location = new System.Drawing.Point(3, 3);
            this.ucDrugDispMain1.Name = "ucDrugDispMain1";
            this.ucDrugDispMain1.Size = new System.Drawing.Size(946, 400);
            this.ucDrugDispMain1.TabIndex = 0;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.ucDrugDispList1);
            this.tpDetail.Location = new System.Drawing.Point(4, 21);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetail.Size = new System.Drawing.Size(952, 406);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "门诊发药明细";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // ucDrugDispList1
            // 
            this.ucDrugDispList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDrugDispList1.Location = new System.Drawing.Point(3, 3);
            this.ucDrugDispList1.Name = "ucDrugDispList1";
            this.ucDrugDispList1.Size = new System.Drawing.Size(946, 400);
            this.ucDrugDispList1.TabIndex = 0;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // frmDrugDisp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 431);
            this.Controls.Add(this.tcSaleDrgu);
            this.Name = "frmDrugDisp";
            this.ShowInTaskbar = false;
            this.Text = "门诊发药";
            this.Load += new System.EventHandler(this.frmSaleDrug_Load);
            this.tcSaleDrgu.ResumeLayout(false);
            this.tpEdit.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tcSaleDrgu;
        private System.Windows.Forms.TabPage tpEdit;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.TabPage tpMain;
        private System.Windows.Forms.TabPage tpDetail;
        private UcDrugDispEdit ucDrugDispEdit1;
        private UcDrugDispMain ucDrugDispMain1;
        private UcDrugDispList ucDrugDispList1;
    }
}
