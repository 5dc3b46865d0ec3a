namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    partial class FrmSynthesizeStatistic
    {
        private System.Windows.Forms.TabPage tpSellerProductSale;
        private System.Windows.Forms.TabPage tpProductSale;
        private System.Windows.Forms.TabControl tcLayout;
        private UcProductSale ucProductSale1;
        private UcSellerProductSale ucSellerProductSale1;
        private System.Windows.Forms.TabPage tpReMarks;
        private UcRegMarks ucRegMarks1;
        private System.Windows.Forms.TabPage tpLoopAnalysis;
        private UcLoopAnalysis ucLoopAnalysis1;
        private System.Windows.Forms.TabPage tabBillSelect;
        private UcBillsSelect ucBillsSelect1;
        private System.Windows.Forms.TabPage tabBillInOut;
        private UcBillInOutSelect ucBillInOutSelect1;
        private System.Windows.Forms.TabPage tabBillDeficit;
        private UcBillDeficit ucBillDeficit1;
        private System.Windows.Forms.TabPage tabStkInOut;
        private UcStkInOut ucStkInOut1;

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

        #region 自动生成代码
        private void InitializeComponent()
        {
            this.tpSellerProductSale = new System.Windows.Forms.TabPage();
            this.ucSellerProductSale1 = new Evsatra.Frm.StatisticQuery.SynthesizeStatistic.UcSellerProductSale();
            this.tpProductSale = new System.Windows.Forms.TabPage();
            this.ucProductSale1 = new Evsatra.Frm.StatisticQuery.SynthesizeStatistic.UcProductSale();
            this.tcLayout = new System.Windows.Forms.TabControl();
            this.tpReMarks = new System.Windows.Forms.TabPage();
            this.ucRegMarks1 = new Evsatra.Frm.StatisticQuery.SynthesizeStatistic.UcRegMarks();
            this.tpLoopAnalysis = new System.Windows.Forms.TabPage();
            this.ucLoopAnalysis1 = new Evsatra.Frm.StatisticQuery.SynthesizeStatistic.UcLoopAnalysis();
            this.tabBillSelect = new System.Windows.Forms.TabPage();
            this.ucBillsSelect1 = new Evsatra.Frm.StatisticQuery.SynthesizeStatistic.UcBillsSelect();
            this.tabBillInOut = new System.Windows.Forms.TabPage();
            this.ucBillInOutSelect1 = new Evsatra.Frm.StatisticQuery.SynthesizeStatistic.UcBillInOutSelect();
            this.tabBillDeficit = new System.Windows.Forms.TabPage();
            this.ucBillDeficit1 = new Evsatra.Frm.StatisticQuery.SynthesizeStatistic.UcBillDeficit();
            this.tabStkInOut = new System.Windows.Forms.TabPage();
            this.ucStkInOut1 = new UcStkInOut();
            this.tpSellerProductSale.SuspendLayout();
            this.tpProductSale.SuspendLayout();
            this.tcLayout.SuspendLayout();
            this.tpReMarks.SuspendLayout();
            this.tpLoopAnalysis.SuspendLayout();
            this.tabBillSelect.SuspendLayout();
            this.tabBillInOut.SuspendLayout();
            this.tabBillDeficit.SuspendLayout();
            this.tabStkInOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpSellerProductSale
            // 
            this.tpSellerProductSale.Controls.Add(this.ucSellerProductSale1);
            this.tpSellerProductSale.Location = new System.Drawing.Point(4, 22);
            this.tpSellerProductSale.Name = "tpSellerProductSale";
            this.tpSellerProductSale.Padding = new System.Windows.Forms.Padding(3);
            this.tpSellerProductSale.Size = new System.Drawing.Size(1269, 599);
            this.tpSellerProductSale.TabIndex = 1;
            this.tpSellerProductSale.Text = "销售业务分析";
            this.tpSellerProductSale.UseVisualStyleBackColor = true;
            // 
            // ucSellerProductSale1
            // 
            this.ucSellerProductSale1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSellerProductSale1.Location = new System.Drawing.Point(3, 3);
            this.ucSellerProductSale1.Margin = new System.Windows.Forms.Padding(2);
            this.ucSellerProductSale1.Name = "ucSellerProductSale1";
            this.ucSellerProductSale1.Size = new System.Drawing.Size(1263, 593);
            this.ucSellerProductSale1.TabIndex = 0;
            // 
            // tpProductSale
            // 
            this.tpProductSale.Controls.Add(this.ucProductSale1);
            this.tpProductSale.Location = new System.Drawing.Point(4, 22);
            this.tpProductSale.Name = "tpProductSale";
            this.tpProductSale.Padding = new System.Windows.Forms.Padding(3);
            this.tpProductSale.Size = new System.Drawing.Size(1269, 599);
            this.tpProductSale.TabIndex = 0;
            this.tpProductSale.Text = "产品销售分析";
            this.tpProductSale.UseVisualStyleBackColor = true;
            // 
            // ucProductSale1
            // 
            this.ucProductSale1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProductSale1.Location = new System.Drawing.Point(3, 3);
            this.ucProductSale1.Margin = new System.Windows.Forms.Padding(2);
            this.ucProductSale1.Name = "ucProductSale1";
            this.ucProductSale1.Size = new System.Drawing.Size(1263, 593);
            this.ucProductSale1.TabIndex = 0;
            // 
            // tcLayout
            // 
            this.tcLayout.Controls.Add(this.tpProductSale);
            this.tcLayout.Controls.Add(this.tpSellerProductSale);
            this.tcLayout.Controls.Add(this.tpReMarks);
            this.tcLayout.Controls.Add(this.tpLoopAnalysis);
            this.tcLayout.Controls.Add(this.tabBillSelect);
            this.tcLayout.Controls.Add(this.tabBillInOut);
            this.tcLayout.Controls.Add(this.tabBillDeficit);
            this.tcLayout.Controls.Add(this.tabStkInOut);
            this.tcLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcLayout.Location = new System.Drawing.Point(4, 28);
            this.tcLayout.Name = "tcLayout";
            this.tcLayout.SelectedIndex = 0;
            this.tcLayout.Size = new System.Drawing.Size(1277, 625);
            this.tcLayout.TabIndex = 1;
            // 
            // tpReMarks
            // 
            this.tpReMarks.Controls.Add(this.ucRegMarks1);
            this.tpReMarks.Location = new System.Drawing.Point(4, 22);
            this.tpReMarks.Name = "tpReMarks";
            this.tpReMarks.Padding = new System.Windows.Forms.Padding(3);
            this.tpReMarks.Size = new System.Drawing.Size(1269, 599);
            this.tpReMarks.TabIndex = 2;
            this.tpReMarks.Text = "品牌综合分析";
            this.tpReMarks.UseVisualStyleBackColor = true;
            // 
            // ucRegMarks1
            // 
            this.ucRegMarks1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRegMarks1.Location = new System.Drawing.Point(3, 3);
            this.ucRegMarks1.Margin = new System.Windows.Forms.Padding(2);
            this.ucRegMarks1.Name = "ucRegMarks1";
            this.ucRegMarks1.Size = new System.Drawing.Size(1263, 593);
            this.ucRegMarks1.TabIndex = 0;
            // 
            // tpLoopAnalysis
            // 
            this.tpLoopAnalysis.Controls.Add(this.ucLoopAnalysis1);
            this.tpLoopAnalysis.Location = new System.Drawing.Point(4, 22);
            this.tpLoopAnalysis.Name = "tpLoopAnalysis";
            this.tpLoopAnalysis.Padding = new System.Windows.Forms.Padding(3);
            this.tpLoopAnalysis.Size = new System.Drawing.Size(1269, 599);
            this.tpLoopAnalysis.TabIndex = 3;
            this.tpLoopAnalysis.Text = "环比分析";
            this.tpLoopAnalysis.UseVisualStyleBackColor = true;
            // 
            // ucLoopAnalysis1
            // 
            this.ucLoopAnalysis1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLoopAnalysis1.Location = new System.Drawing.Point(3, 3);
            this.ucLoopAnalysis1.Margin = new System.Windows.Forms.Padding(2);
            this.ucLoopAnalysis1.Name = "ucLoopAnalysis1";
            this.ucLoopAnalysis1.Size = new System.Drawing.Size(1263, 593);
            this.ucLoopAnalysis1.TabIndex = 0;
            // 
            // tabBillSelect
            // 
            this.tabBillSelect.Controls.Add(this.ucBillsSelect1);
            this.tabBillSelect.Location = new System.Drawing.Point(4, 22);
            this.tabBillSelect.Name = "tabBillSelect";
            this.tabBillSelect.Padding = new System.Windows.Forms.Padding(3);
            this.tabBillSelect.Size = new System.Drawing.Size(1269, 599);
            this.tabBillSelect.TabIndex = 4;
            this.tabBillSelect.Text = "(万能)单据查询";
            this.tabBillSelect.UseVisualStyleBackColor = true;
            // 
            // ucBillsSelect1
            // 
            this.ucBillsSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBillsSelect1.Location = new System.Drawing.Point(3, 3);
            this.ucBillsSelect1.Name = "ucBillsSelect1";
            this.ucBillsSelect1.Size = new System.Drawing.Size(1263, 593);
            this.ucBillsSelect1.TabIndex = 0;
            // 
            // tabBillInOut
            // 
            this.tabBillInOut.Controls.Add(this.ucBillInOutSelect1);
            this.tabBillInOut.Location = new System.Drawing.Point(4, 22);
            this.tabBillInOut.Name = "tabBillInOut";
            this.tabBillInOut.Padding = new System.Windows.Forms.Padding(3);
            this.tabBillInOut.Size = new System.Drawing.Size(1269, 599);
            this.tabBillInOut.TabIndex = 5;
            this.tabBillInOut.Text = "(万能)单据明细";
            this.tabBillInOut.UseVisualStyleBackColor = true;
            // 
            // ucBillInOutSelect1
            // 
            this.ucBillInOutSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBillInOutSelect1.Location = new System.Drawing.Point(3, 3);
            this.ucBillInOutSelect1.Name = "ucBillInOutSelect1";
            this.ucBillInOutSelect1.Size = new System.Drawing.Size(1263, 593);
            this.ucBillInOutSelect1.TabIndex = 0;
            // 
            // tabBillDeficit
            // 
            this.tabBillDeficit.Controls.Add(this.ucBillDeficit1);
            this.tabBillDeficit.Location = new System.Drawing.Point(4, 22);
            this.tabBillDeficit.Name = "tabBillDeficit";
            this.tabBillDeficit.Size = new System.Drawing.Size(1269, 599);
            this.tabBillDeficit.TabIndex = 0;
            this.tabBillDeficit.Text = "(万能)单据差额";
            this.tabBillDeficit.UseVisualStyleBackColor = true;
            // 
            // ucBillDeficit1
            // 
            this.ucBillDeficit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBillDeficit1.Location = new System.Drawing.Point(0, 0);
            this.ucBillDeficit1.Name = "ucBillDeficit1";
            this.ucBillDeficit1.Size = new System.Drawing.Size(1269, 599);
            this.ucBillDeficit1.TabIndex = 0;
            // 
            // tabStkInOut
            // 
            this.tabStkInOut.Controls.Add(this.ucStkInOut1);
            this.tabStkInOut.Location = new System.Drawing.Point(4, 22);
            this.tabStkInOut.Name = "tabStkInOut";
            this.tabStkInOut.Padding = new System.Windows.Forms.Padding(3);
            this.tabStkInOut.Size = new System.Drawing.Size(1269, 599);
            this.tabStkInOut.TabIndex = 6;
            this.tabStkInOut.Text = "(万能)库存进销存";
            this.tabStkInOut.UseVisualStyleBackColor = true;
            // 
            // ucStkInOut1
            // 
            this.ucStkInOut1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStkInOut1.Location = new System.Drawing.Point(3, 3);
            this.ucStkInOut1.Name = "ucStkInOut1";
            this.ucStkInOut1.Size = new System.Drawing.Size(1263, 593);
            this.ucStkInOut1.TabIndex = 0;
            // 
            // FrmSynthesizeStatistic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1285, 684);
            this.Controls.Add(this.tcLayout);
            this.Name = "FrmSynthesizeStatistic";
            this.Text = "数据分析";
            this.Controls.SetChildIndex(this.tcLayout, 0);
            this.tpSellerProductSale.ResumeLayout(false);
            this.tpProductSale.ResumeLayout(false);
            this.tcLayout.ResumeLayout(false);
            this.tpReMarks.ResumeLayout(false);
            this.tpLoopAnalysis.ResumeLayout(false);
            this.tabBillSelect.ResumeLayout(false);
            this.tabBillInOut.ResumeLayout(false);
            this.tabBillDeficit.ResumeLayout(false);
            this.tabStkInOut.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
