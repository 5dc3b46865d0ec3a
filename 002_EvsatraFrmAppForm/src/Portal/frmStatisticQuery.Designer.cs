namespace Evsatra.Frm.AppForm.Portal
{
    partial class frmStatisticQuery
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlBtns = new System.Windows.Forms.Panel();
            this.ucMonCode = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucBuyList = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucBuyMain = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucBusiAnalysis = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucOther = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucProfits = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucHisSearch = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucMonthList = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucSale = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucSaleMain = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucCashierIN = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucInAndOut = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucIffyQuery = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucStock = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.pnlBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBtns
            // 
            this.pnlBtns.BackColor = System.Drawing.Color.Transparent;
            this.pnlBtns.Controls.Add(this.ucMonCode);
            this.pnlBtns.Controls.Add(this.ucBuyList);
            this.pnlBtns.Controls.Add(this.ucBuyMain);
            this.pnlBtns.Controls.Add(this.ucBusiAnalysis);
            this.pnlBtns.Controls.Add(this.ucOther);
            this.pnlBtns.Controls.Add(this.ucProfits);
            this.pnlBtns.Controls.Add(this.ucHisSearch);
            this.pnlBtns.Controls.Add(this.ucMonthList);
            this.pnlBtns.Controls.Add(this.ucSale);
            this.pnlBtns.Controls.Add(this.ucSaleMain);
            this.pnlBtns.Controls.Add(this.ucCashierIN);
            this.pnlBtns.Controls.Add(this.ucInAndOut);
            this.pnlBtns.Controls.Add(this.ucIffyQuery);
            this.pnlBtns.Controls.Add(this.ucStock);
            this.pnlBtns.Location = new System.Drawing.Point(12, 12);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(995, 467);
            this.pnlBtns.TabIndex = 0;
            // 
            // ucMonCode
            // 
            this.ucMonCode.BackColor = System.Drawing.Color.Transparent;
            this.ucMonCode.DisabledImage = null;
            this.ucMonCode.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucMonCode.Location = new System.Drawing.Point(272, 358);
            this.ucMonCode.Margin = new System.Windows.Forms.Padding(1);
            this.ucMonCode.MouseEnterImage = null;
            this.ucMonCode.MouseLeaveImage = null;
            this.ucMonCode.Name = "ucMonCode";
            this.ucMonCode.Size = new System.Drawing.Size(222, 102);
            this.ucMonCode.TabIndex = 15;
            this.ucMonCode.Tag = "监管码明细查询";
            this.ucMonCode.Click += new System.EventHandler(this.ucMonCode_Click);
            // 
            // ucBuyList
            // 
            this.ucBuyList.BackColor = System.Drawing.Color.Transparent;
            this.ucBuyList.DisabledImage = null;
            this.ucBuyList.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucBuyList.Location = new System.Drawing.Point(272, 126);
            this.ucBuyList.Margin = new System.Windows.Forms.Padding(1);
            this.ucBuyList.MouseEnterImage = null;
            this.ucBuyList.MouseLeaveImage = null;
            this.ucBuyList.Name = "ucBuyList";
            this.ucBuyList.Size = new System.Drawing.Size(222, 102);
            this.ucBuyList.TabIndex = 5;
            this.ucBuyList.Tag = "购进明细查询";
            this.ucBuyList.Click += new System.EventHandler(this.ucBuyList_Click);
            // 
            // ucBuyMain
            // 
            this.ucBuyMain.BackColor = System.Drawing.Color.Transparent;
            this.ucBuyMain.DisabledImage = null;
            this.ucBuyMain.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucBuyMain.Location = new System.Drawing.Point(35, 126);
            this.ucBuyMain.Margin = new System.Windows.Forms.Padding(1);
            this.ucBuyMain.MouseEnterImage = null;
            this.ucBuyMain.MouseLeaveImage = null;
            this.ucBuyMain.Name = "ucBuyMain";
            this.ucBuyMain.Size = new System.Drawing.Size(222, 102);
            this.ucBuyMain.TabIndex = 4;
            this.ucBuyMain.Tag = "购进主单查询";
            this.ucBuyMain.Click += new System.EventHandler(this.ucBuyMain_Click);
            // 
            // ucBusiAnalysis
            // 
            this.ucBusiAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.ucBusiAnalysis.DisabledImage = null;
            this.ucBusiAnalysis.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucBusiAnalysis.Location = new System.Drawing.Point(746, 240);
            this.ucBusiAnalysis.Margin = new System.Windows.Forms.Padding(1);
            this.ucBusiAnalysis.MouseEnterImage = null;
            this.ucBusiAnalysis.MouseLeaveImage = null;
            this.ucBusiAnalysis.Name = "ucBusiAnalysis";
            this.ucBusiAnalysis.Size = new System.Drawing.Size(222, 102);
            this.ucBusiAnalysis.TabIndex = 14;
            this.ucBusiAnalysis.Tag = "营业分析";
            this.ucBusiAnalysis.Click += new System.EventHandler(this.ucBusiAnalysis_Click);
            // 
            // ucOther
            // 
            this.ucOther.BackColor = System.Drawing.Color.Transparent;
            this.ucOther.DisabledImage = null;
            this.ucOther.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucOther.Location = new System.Drawing.Point(35, 358);
            this.ucOther.Margin = new System.Windows.Forms.Padding(1);
            this.ucOther.MouseEnterImage = null;
            this.ucOther.MouseLeaveImage = null;
            this.ucOther.Name = "ucOther";
            this.ucOther.Size = new System.Drawing.Size(222, 102);
            this.ucOther.TabIndex = 14;
            this.ucOther.Tag = "其他统计查询";
            this.ucOther.Click += new System.EventHandler(this.ucOther_Click);
            // 
            // ucProfits
            // 
            this.ucProfits.BackColor = System.Drawing.Color.Transparent;
            this.ucProfits.DisabledImage = null;
            this.ucProfits.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucProfits.Location = new System.Drawing.Point(35, 240);
            this.ucProfits.Margin = new System.Windows.Forms.Padding(1);
            this.ucProfits.MouseEnterImage = null;
            this.ucProfits.MouseLeaveImage = null;
            this.ucProfits.Name = "ucProfits";
            this.ucProfits.Size = new System.Drawing.Size(222, 102);
            this.ucProfits.TabIndex = 13;
            this.ucProfits.Tag = "销售利润查询";
            this.ucProfits.Click += new System.EventHandler(this.ucProfits_Click);
            // 
            // ucHisSearch
            // 
            this.ucHisSearch.BackColor = System.Drawing.Color.Transparent;
            this.ucHisSearch.DisabledImage = null;
            this.ucHisSearch.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucHisSearch.Location = new System.Drawing.Point(509, 240);
            this.ucHisSearch.Margin = new System.Windows.Forms.Padding(1);
            this.ucHisSearch.MouseEnterImage = null;
            this.ucHisSearch.MouseLeaveImage = null;
            this.ucHisSearch.Name = "ucHisSearch";
            this.ucHisSearch.Size = new System.Drawing.Size(222, 102);
            this.ucHisSearch.TabIndex = 12;
            this.ucHisSearch.Tag = "历史数据查询";
            this.ucHisSearch.Click += new System.EventHandler(this.ucHisSearch_Click);
            // 
            // ucMonthList
            // 
            this.ucMonthList.BackColor = System.Drawing.Color.Transparent;
            this.ucMonthList.DisabledImage = null;
            this.ucMonthList.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucMonthList.Location = new System.Drawing.Point(272, 240);
            this.ucMonthList.Margin = new System.Windows.Forms.Padding(1);
            this.ucMonthList.MouseEnterImage = null;
            this.ucMonthList.MouseLeaveImage = null;
            this.ucMonthList.Name = "ucMonthList";
            this.ucMonthList.Size = new System.Drawing.Size(222, 102);
            this.ucMonthList.TabIndex = 11;
            this.ucMonthList.Tag = "月结";
            this.ucMonthList.Click += new System.EventHandler(this.ucMonthList_Click);
            // 
            // ucSale
            // 
            this.ucSale.BackColor = System.Drawing.Color.Transparent;
            this.ucSale.DisabledImage = null;
            this.ucSale.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucSale.Location = new System.Drawing.Point(746, 126);
            this.ucSale.Margin = new System.Windows.Forms.Padding(1);
            this.ucSale.MouseEnterImage = null;
            this.ucSale.MouseLeaveImage = null;
            this.ucSale.Name = "ucSale";
            this.ucSale.Size = new System.Drawing.Size(222, 102);
            this.ucSale.TabIndex = 7;
            this.ucSale.Tag = "销售明细查询";
            this.ucSale.Click += new System.EventHandler(this.ucSale_Click);
            // 
            // ucSaleMain
            // 
            this.ucSaleMain.BackColor = System.Drawing.Color.Transparent;
            this.ucSaleMain.DisabledImage = null;
            this.ucSaleMain.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucSaleMain.Location = new System.Drawing.Point(509, 126);
            this.ucSaleMain.Margin = new System.Windows.Forms.Padding(1);
            this.ucSaleMain.MouseEnterImage = null;
            this.ucSaleMain.MouseLeaveImage = null;
            this.ucSaleMain.Name = "ucSaleMain";
            this.ucSaleMain.Size = new System.Drawing.Size(222, 102);
            this.ucSaleMain.TabIndex = 6;
            this.ucSaleMain.Tag = "销售主单查询";
            this.ucSaleMain.Click += new System.EventHandler(this.ucSaleMain_Click);
            // 
            // ucCashierIN
            // 
            this.ucCashierIN.BackColor = System.Drawing.Color.Transparent;
            this.ucCashierIN.DisabledImage = null;
            this.ucCashierIN.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucCashierIN.Location = new System.Drawing.Point(746, 13);
            this.ucCashierIN.Margin = new System.Windows.Forms.Padding(1);
            this.ucCashierIN.MouseEnterImage = null;
            this.ucCashierIN.MouseLeaveImage = null;
            this.ucCashierIN.Name = "ucCashierIN";
            this.ucCashierIN.Size = new System.Drawing.Size(222, 102);
            this.ucCashierIN.TabIndex = 2;
            this.ucCashierIN.Tag = "收银统计";
            this.ucCashierIN.Click += new System.EventHandler(this.ucCashierIN_Click);
            // 
            // ucInAndOut
            // 
            this.ucInAndOut.BackColor = System.Drawing.Color.Transparent;
            this.ucInAndOut.DisabledImage = null;
            this.ucInAndOut.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucInAndOut.Location = new System.Drawing.Point(272, 13);
            this.ucInAndOut.Margin = new System.Windows.Forms.Padding(1);
            this.ucInAndOut.MouseEnterImage = null;
            this.ucInAndOut.MouseLeaveImage = null;
            this.ucInAndOut.Name = "ucInAndOut";
            this.ucInAndOut.Size = new System.Drawing.Size(222, 102);
            this.ucInAndOut.TabIndex = 1;
            this.ucInAndOut.Tag = "商品进出情况查询";
            this.ucInAndOut.Click += new System.EventHandler(this.ucInAndOut_Click);
            // 
            // ucIffyQuery
            // 
            this.ucIffyQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucIffyQuery.DisabledImage = null;
            this.ucIffyQuery.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucIffyQuery.Location = new System.Drawing.Point(35, 13);
            this.ucIffyQuery.Margin = new System.Windows.Forms.Padding(1);
            this.ucIffyQuery.MouseEnterImage = null;
            this.ucIffyQuery.MouseLeaveImage = null;
            this.ucIffyQuery.Name = "ucIffyQuery";
            this.ucIffyQuery.Size = new System.Drawing.Size(222, 102);
            this.ucIffyQuery.TabIndex = 0;
            this.ucIffyQuery.Tag = "问题药品查询";
            this.ucIffyQuery.Click += new System.EventHandler(this.ucIffyQuery_Click);
            // 
            // ucStock
            // 
            this.ucStock.BackColor = System.Drawing.Color.Transparent;
            this.ucStock.DisabledImage = null;
            this.ucStock.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucStock.Location = new System.Drawing.Point(509, 13);
            this.ucStock.Margin = new System.Windows.Forms.Padding(1);
            this.ucStock.MouseEnterImage = null;
            this.ucStock.MouseLeaveImage = null;
            this.ucStock.Name = "ucStock";
            this.ucStock.Size = new System.Drawing.Size(222, 102);
            this.ucStock.TabIndex = 3;
            this.ucStock.Tag = "库存查询";
            this.ucStock.Click += new System.EventHandler(this.ucStock_Click);
            // 
            // frmStatisticQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 509);
            this.Controls.Add(this.pnlBtns);
            this.Name = "frmStatisticQuery";
            this.Text = "统计查询";
            this.Load += new System.EventHandler(this.frmQuery_Load);
            this.pnlBtns.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlBtns;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucStock;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucCashierIN;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucInAndOut;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucIffyQuery;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucSale;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucSaleMain;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucProfits;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucHisSearch;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucMonthList;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucOther;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucBuyList;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucBuyMain;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucBusiAnalysis;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucMonCode;
    }
}
