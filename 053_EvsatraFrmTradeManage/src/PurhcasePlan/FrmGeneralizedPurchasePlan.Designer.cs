using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class FrmGeneralizedPurchasePlan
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucSkinUsing1 = new Evsatra.Common.UserDataCrl.Skin.UcSkinUsing();
            this.ucTabPageButton1 = new Evsatra.Frm.TradeManage.PurhcasePlan.UcTabPageButton();
            this.ucSupplierList = new Evsatra.Frm.TradeManage.PurhcasePlan.UcSupplierOverflow();
            this.supplierHint = new Evsatra.Frm.TradeManage.PurhcasePlan.UcSupplierHint();
            this.ucGoodsList = new Evsatra.Frm.TradeManage.PurhcasePlan.UcGoodItemList();
            this.ucSelectConditionList = new Evsatra.Frm.TradeManage.PurhcasePlan.UcSelectConditionItemList();
            this.ucIntelligentConditioncs1 = new Evsatra.Frm.TradeManage.PurhcasePlan.UcIntelligentConditioncs();
            this.SuspendLayout();
            // 
            // ucSkinUsing1
            // 
            this.ucSkinUsing1.BackColor = System.Drawing.SystemColors.Window;
            this.ucSkinUsing1.Location = new System.Drawing.Point(8, 30);
            this.ucSkinUsing1.Margin = new System.Windows.Forms.Padding(4);
            this.ucSkinUsing1.Name = "ucSkinUsing1";
            this.ucSkinUsing1.Size = new System.Drawing.Size(39, 40);
            this.ucSkinUsing1.TabIndex = 4;
            this.ucSkinUsing1.Visible = false;
            this.ucSkinUsing1.SkinChanged += new Evsatra.Common.UserDataCrl.Skin.UcSkinUsing.SkinChangedEventHandler(this.ucSkinUsing1_SkinChanged);
            // 
            // ucTabPageButton1
            // 
            this.ucTabPageButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucTabPageButton1.BackColor = System.Drawing.SystemColors.Window;
            this.ucTabPageButton1.ButtonCount = 2;
            this.ucTabPageButton1.Location = new System.Drawing.Point(874, 30);
            this.ucTabPageButton1.Margin = new System.Windows.Forms.Padding(4);
            this.ucTabPageButton1.Name = "ucTabPageButton1";
            this.ucTabPageButton1.OverColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(9)))));
            this.ucTabPageButton1.OverForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ucTabPageButton1.Size = new System.Drawing.Size(260, 35);
            this.ucTabPageButton1.TabIndex = 9;
            this.ucTabPageButton1.Uncolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ucTabPageButton1.UnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(168)))), ((int)(((byte)(9)))));
            this.ucTabPageButton1.TabClick += new Evsatra.Frm.TradeManage.PurhcasePlan.UcTabPageButton.TabClickEventHandle(this.ucTabPageButton1_TabClick);
            // 
            // ucSupplierList
            // 
            this.ucSupplierList.AutoScroll = true;
            this.ucSupplierList.BackColor = System.Drawing.SystemColors.Window;
            this.ucSupplierList.Location = new System.Drawing.Point(11, 66);
            this.ucSupplierList.Margin = new System.Windows.Forms.Padding(4);
            this.ucSupplierList.Name = "ucSupplierList";
            this.ucSupplierList.Size = new System.Drawing.Size(206, 38);
            this.ucSupplierList.TabIndex = 8;
            this.ucSupplierList.Visible = false;
            this.ucSupplierList.OverClick += new Evsatra.Frm.TradeManage.PurhcasePlan.UcSupplierOverflow.OverClickEventHandler(this.ucSupplierList_OverClick);
            // 
            // supplierHint
            // 
            this.supplierHint.BackColor = System.Drawing.SystemColors.Window;
            this.supplierHint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.supplierHint.Location = new System.Drawing.Point(11, 31);
            this.supplierHint.Margin = new System.Windows.Forms.Padding(4);
            this.supplierHint.Name = "supplierHint";
            this.supplierHint.Size = new System.Drawing.Size(206, 35);
            this.supplierHint.SupplierID = null;
            this.supplierHint.SupplierName = "请选择供应商";
            this.supplierHint.TabIndex = 3;
            this.supplierHint.Click += new System.EventHandler(this.supplierHint_Click);
            // 
            // ucGoodsList
            // 
            this.ucGoodsList.AutoScroll = true;
            this.ucGoodsList.BackColor = System.Drawing.SystemColors.Window;
            this.ucGoodsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGoodsList.ItemGroupMarginTop = 20;
            this.ucGoodsList.ItemMarginLeft = 10;
            this.ucGoodsList.ItemMarginRight = 10;
            this.ucGoodsList.ItemVerticalIntervical = 10;
            this.ucGoodsList.Location = new System.Drawing.Point(4, 185);
            this.ucGoodsList.Margin = new System.Windows.Forms.Padding(2);
            this.ucGoodsList.Name = "ucGoodsList";
            this.ucGoodsList.PageIndex = 1;
            this.ucGoodsList.PageSize = 15;
            this.ucGoodsList.Size = new System.Drawing.Size(1139, 500);
            this.ucGoodsList.TabIndex = 2;
            this.ucGoodsList.OpenCartForm += new Evsatra.Frm.TradeManage.PurhcasePlan.UcGoodItemList.OpenCartFormEventHandler(this.ucGoodsList_OpenCartForm);
            this.ucGoodsList.PlaceOrderClick += new Evsatra.Frm.TradeManage.PurhcasePlan.UcGoodItemList.PlaceOrderClickEventHandler(this.ucGoodsList_PlaceOrderClick);
            this.ucGoodsList.OpenSummarizing += new Evsatra.Frm.TradeManage.PurhcasePlan.UcGoodItemList.OpenSummarizingForm(this.ucGoodsList_OpenSummarizing);
            // 
            // ucSelectConditionList
            // 
            this.ucSelectConditionList.BackColor = System.Drawing.SystemColors.Window;
            this.ucSelectConditionList.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucSelectConditionList.Location = new System.Drawing.Point(4, 28);
            this.ucSelectConditionList.Margin = new System.Windows.Forms.Padding(2);
            this.ucSelectConditionList.MinimumSize = new System.Drawing.Size(0, 80);
            this.ucSelectConditionList.Name = "ucSelectConditionList";
            this.ucSelectConditionList.PaddingLeft = 0;
            this.ucSelectConditionList.PaddingRight = 0;
            this.ucSelectConditionList.Size = new System.Drawing.Size(1139, 157);
            this.ucSelectConditionList.TabIndex = 1;
            this.ucSelectConditionList.SendRequest += new Evsatra.Frm.TradeManage.PurhcasePlan.UcSelectConditionItemList.SendRequestEventHandler(this.ucSelectConditionList_SendRequest);
            // 
            // ucIntelligentConditioncs1
            // 
            this.ucIntelligentConditioncs1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucIntelligentConditioncs1.BackColor = System.Drawing.SystemColors.Window;
            this.ucIntelligentConditioncs1.Location = new System.Drawing.Point(4, 28);
            this.ucIntelligentConditioncs1.Margin = new System.Windows.Forms.Padding(4);
            this.ucIntelligentConditioncs1.Name = "ucIntelligentConditioncs1";
            this.ucIntelligentConditioncs1.Size = new System.Drawing.Size(1139, 162);
            this.ucIntelligentConditioncs1.TabIndex = 6;
            this.ucIntelligentConditioncs1.Visible = false;
            this.ucIntelligentConditioncs1.CreateButtonClick += new Evsatra.Frm.TradeManage.PurhcasePlan.UcIntelligentConditioncs.CreateButtonClickEventHandle(this.ucIntelligentConditioncs1_CreateButtonClick);
            this.ucIntelligentConditioncs1.ClearGoodInfo += new Evsatra.Frm.TradeManage.PurhcasePlan.UcIntelligentConditioncs.ClearGoodInfoEventHandle(this.ucIntelligentConditioncs1_ClearGoodInfo);
            // 
            // FrmGeneralizedPurchasePlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 716);
            this.Controls.Add(this.ucTabPageButton1);
            this.Controls.Add(this.ucSupplierList);
            this.Controls.Add(this.supplierHint);
            this.Controls.Add(this.ucSkinUsing1);
            this.Controls.Add(this.ucGoodsList);
            this.Controls.Add(this.ucSelectConditionList);
            this.Controls.Add(this.ucIntelligentConditioncs1);
            this.Name = "FrmGeneralizedPurchasePlan";
            this.Text = "采购计划";
            this.Load += new System.EventHandler(this.FrmGeneralizedPurchasePlan_Load);
            this.Controls.SetChildIndex(this.ucIntelligentConditioncs1, 0);
            this.Controls.SetChildIndex(this.ucSelectConditionList, 0);
            this.Controls.SetChildIndex(this.ucGoodsList, 0);
            this.Controls.SetChildIndex(this.ucSkinUsing1, 0);
            this.Controls.SetChildIndex(this.supplierHint, 0);
            this.Controls.SetChildIndex(this.ucSupplierList, 0);
            this.Controls.SetChildIndex(this.ucTabPageButton1, 0);
            this.ResumeLayout(false);

        }
        #endregion

        private UcSelectConditionItemList ucSelectConditionList;
        private UcGoodItemList ucGoodsList;
        private Evsatra.Common.UserDataCrl.Skin.UcSkinUsing ucSkinUsing1;
        private UcSupplierHint supplierHint;
        private UcIntelligentConditioncs ucIntelligentConditioncs1;
        private UcSupplierOverflow ucSupplierList;
        private UcTabPageButton ucTabPageButton1;
    }
}
