using Evsatra.Frm.GSPManage.DrugRecall.user;
namespace Evsatra.Frm.GSPManage.DrugRecall
{
    partial class frmDrugRecall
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.tbDR = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ucDREdit1 = new Evsatra.Frm.GSPManage.DrugRecall.user.UcDREdit();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucDRMain1 = new Evsatra.Frm.GSPManage.DrugRecall.user.UcDRMain();
            this.tbDR.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbDR
            // 
            this.tbDR.Controls.Add(this.tabPage1);
            this.tbDR.Controls.Add(this.tabPage2);
            this.tbDR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDR.Location = new System.Drawing.Point(0, 0);
            this.tbDR.Name = "tbDR";
            this.tbDR.SelectedIndex = 0;
            this.tbDR.Size = new System.Drawing.Size(1023, 450);
            this.tbDR.TabIndex = 0;
            this.tbDR.SelectedIndexChanged += new System.EventHandler(this.tbDR_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ucDREdit1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1015, 424);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "单据录入";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ucDREdit1
            // 
            this.ucDREdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDREdit1.Location = new System.Drawing.Point(3, 3);
            this.ucDREdit1.Name = "ucDREdit1";
            this.ucDREdit1.Size = new System.Drawing.Size(1009, 418);
            this.ucDREdit1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ucDRMain1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1015, 424);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "单据汇总";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ucDRMain1
            // 
            this.ucDRMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDRMain1.Location = new System.Drawing.Point(3, 3);
            this.ucDRMain1.Name = "ucDRMain1";
            this.ucDRMain1.Size = new System.Drawing.Size(1009, 418);
            this.ucDRMain1.TabIndex = 0;
            // 
            // frmDrugRecall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 450);
            this.Controls.Add(this.tbDR);
            this.Name = "frmDrugRecall";
            this.Text = "药品召回记录";
            this.Load += new System.EventHandler(this.frmDrugRecall_Load);
            this.tbDR.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbDR;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private UcDREdit ucDREdit1;
        private UcDRMain ucDRMain1;
    }
}
