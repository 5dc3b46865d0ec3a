namespace Evsatra.Frm.StatisticQuery.MonthList
{
    partial class frmMonthList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.pbData = new System.Windows.Forms.ProgressBar();
            this.lblResult = new System.Windows.Forms.Label();
            this.dtMonth = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.btnStart = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.panelBase1.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.gbMain);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase1.Location = new System.Drawing.Point(0, 0);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(1028, 423);
            this.panelBase1.TabIndex = 0;
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.pbData);
            this.gbMain.Controls.Add(this.lblResult);
            this.gbMain.Controls.Add(this.dtMonth);
            this.gbMain.Controls.Add(this.btnStart);
            this.gbMain.Controls.Add(this.labelBase1);
            this.gbMain.Location = new System.Drawing.Point(192, 74);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(594, 208);
            this.gbMain.TabIndex = 7;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "月结操作框";
            // 
            // pbData
            // 
            this.pbData.Location = new System.Drawing.Point(170, 127);
            this.pbData.Name = "pbData";
            this.pbData.Size = new System.Drawing.Size(373, 22);
            this.pbData.TabIndex = 1;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(51, 168);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(89, 12);
            this.lblResult.TabIndex = 5;
            this.lblResult.Text = "等待操作......";
            // 
            // dtMonth
            // 
            this.dtMonth.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtMonth.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtMonth.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtMonth.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtMonth.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtMonth.CustomFormat = "yyyy-MM-dd";
            this.dtMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtMonth.Location = new System.Drawing.Point(146, 40);
            this.dtMonth.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtMonth.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtMonth.Name = "dtMonth";
            this.dtMonth.Size = new System.Drawing.Size(98, 21);
            this.dtMonth.TabIndex = 6;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(260, 39);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "开  始";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(51, 132);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(113, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "月结数据生成进度：";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(51, 44);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(89, 12);
            this.labelBase2.TabIndex = 3;
            this.labelBase2.Text = "月结截止日期：";
            // 
            // frmMonthList
            // 
            this.AcceptButton = this.btnStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 423);
            this.Controls.Add(this.panelBase1);
            this.Name = "frmMonthList";
            this.Text = "月结";
            this.Load += new System.EventHandler(this.frmMonthList_Load);
            this.panelBase1.ResumeLayout(false);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.ProgressBar pbData;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnStart;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label lblResult;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtMonth;
        private System.Windows.Forms.GroupBox gbMain;
    }
}
