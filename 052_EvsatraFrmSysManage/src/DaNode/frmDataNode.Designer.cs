namespace Evsatra.Frm.SysManage.DaNode
{
    partial class frmDataNode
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
            this.btnColse = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.bgwCraeteAcc = new System.ComponentModel.BackgroundWorker();
            this.dtDataNodeTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lbTimeOut = new System.Windows.Forms.Label();
            this.txtTimeOutVal = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.txtTimeOutVal);
            this.panelData.Controls.Add(this.lbTimeOut);
            this.panelData.Controls.Add(this.txtMessage);
            this.panelData.Controls.Add(this.btnColse);
            this.panelData.Controls.Add(this.btnSure);
            this.panelData.Controls.Add(this.dtDataNodeTime);
            this.panelData.Size = new System.Drawing.Size(593, 376);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 338);
            this.panelBottom_Base.Size = new System.Drawing.Size(594, 38);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(42, 14);
            this.lbTitle.Text = "年 结";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(584, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(563, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(594, 47);
            // 
            // btnColse
            // 
            this.btnColse.Location = new System.Drawing.Point(441, 283);
            this.btnColse.Name = "btnColse";
            this.btnColse.Size = new System.Drawing.Size(75, 23);
            this.btnColse.TabIndex = 8;
            this.btnColse.Text = "取 消";
            this.btnColse.UseVisualStyleBackColor = true;
            this.btnColse.Click += new System.EventHandler(this.btnColse_Click);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(345, 283);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(76, 23);
            this.btnSure.TabIndex = 7;
            this.btnSure.Text = "年结";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // bgwCraeteAcc
            // 
            this.bgwCraeteAcc.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCreateAcc_DoWork);
            this.bgwCraeteAcc.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCraeteAcc_RunWorkerCompleted);
            // 
            // dtDataNodeTime
            // 
            this.dtDataNodeTime.CustomFormat = "yyyy";
            this.dtDataNodeTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataNodeTime.Location = new System.Drawing.Point(129, 67);
            this.dtDataNodeTime.Name = "dtDataNodeTime";
            this.dtDataNodeTime.Size = new System.Drawing.Size(91, 21);
            this.dtDataNodeTime.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "年结年份：";
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.Color.White;
            this.txtMessage.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMessage.ForeColor = System.Drawing.Color.Red;
            this.txtMessage.Location = new System.Drawing.Point(66, 97);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.Size = new System.Drawing.Size(450, 175);
            this.txtMessage.TabIndex = 12;
            // 
            // lbTimeOut
            // 
            this.lbTimeOut.AutoSize = true;
            this.lbTimeOut.BackColor = System.Drawing.Color.Transparent;
            this.lbTimeOut.Location = new System.Drawing.Point(280, 71);
            this.lbTimeOut.Name = "lbTimeOut";
            this.lbTimeOut.Size = new System.Drawing.Size(203, 12);
            this.lbTimeOut.TabIndex = 14;
            this.lbTimeOut.Text = "事务超时时间：                 秒";
            // 
            // txtTimeOutVal
            // 
            this.txtTimeOutVal.CustomMaxDecimalLength = 0;
            this.txtTimeOutVal.CustomMaxIntegerLength = 9;
            this.txtTimeOutVal.CustomMinDecimalLength = 0;
            this.txtTimeOutVal.CustomMinIntegerLength = 0;
            this.txtTimeOutVal.Location = new System.Drawing.Point(369, 67);
            this.txtTimeOutVal.Name = "txtTimeOutVal";
            this.txtTimeOutVal.Size = new System.Drawing.Size(91, 21);
            this.txtTimeOutVal.TabIndex = 15;
            this.txtTimeOutVal.Text = "300";
            // 
            // frmDataNode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 376);
            this.Controls.Add(this.label1);
            this.Name = "frmDataNode";
            this.Text = "数据年结";
            this.Load += new System.EventHandler(this.frmDataNode_Load);
            this.Controls.SetChildIndex(this.panelBottom_Base, 0);
            this.Controls.SetChildIndex(this.panelTop_Base, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnColse;
        private System.Windows.Forms.Button btnSure;
        private System.ComponentModel.BackgroundWorker bgwCraeteAcc;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtDataNodeTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMessage;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtTimeOutVal;
        private System.Windows.Forms.Label lbTimeOut;
    }
}
