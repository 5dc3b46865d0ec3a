/*
 * Hosts the outbound order screens in a four-tab control: entry, review, summary and detail list.
 * On load, a fresh UcOutEdit replaces the designer's edit control in the first tab. It gets the
 * newest outbound main record from JXC_Trd_OutService, and a record with ChkState 0 and State
 * false is opened as an unaudited draft (Flag 1); any other record gets Flag 0. Switching tabs
 * reloads the chosen tab's control and repeats the same draft test for the entry tab. FrmOutEdit
 * wraps one UcOutEdit in a dialog, passing Model and Flag in on load and reading the edited model
 * back on closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public class FrmOut : BaseFormNew
    {
        /// <summary>
        /// Created in the Load handler and docked in place of ucPurchaseEdit1; the tab-change and
        /// closing handlers read and drive this instance, not the designer one.
        /// </summary>
        UcOutEdit ucPurchaseEditN;

        /// <summary>
        /// Tab positions follow the designer order: 0 entry, 1 review, 2 summary, 3 detail.
        /// </summary>
        int currentPageIndex=0;

        JXC_Trd_OutService service = new JXC_Trd_OutService();

        int currVer = 1;

        /// <summary>
        /// Static, so one value is shared by every FrmOut; when it is non-null the entry tab shows
        /// it instead of asking the service for the latest record.
        /// </summary>
        public static JXC_Trd_OutMain PurchaseMainModel;


        public FrmOut()
        {
            InitializeComponent();
        }

        private void FrmPurchase_Load(object sender, EventArgs e)
        {

            JXC_Trd_OutMain model = service.GetLastPurchaseMainModel();


            // Clearing first removes the designer-created ucPurchaseEdit1, so only the new control
            // sits in the tab.
            tcPurchase.TabPages[0].Controls.Clear();
            ucPurchaseEditN = new UcOutEdit() { Dock = DockStyle.Fill };
            tcPurchase.TabPages[0].Controls.Add(ucPurchaseEditN);
            


            // With no record the control is still loaded, using the Flag and IsLoadUse it starts
            // with.
            if (model!=null)
            {
                ucPurchaseEditN.PurchaseMainModel = model;
                //未审核草稿
                if (model.ChkState == 0 && !model.State)
                {
                    ucPurchaseEditN.Flag = 1;
                    ucPurchaseEditN.IsLoadUse = false;
                }
                else
                {
                    // Unlike the tab-change path, IsLoadUse is not set here and keeps the
                    // control's initial value.
                    ucPurchaseEditN.Flag = 0;
                }
            }
            ucPurchaseEditN.LoadEdit();

        }

        private void tcPurchase_SelectedIndexChanged(object sender, EventArgs e)
        {


            //必须先将已选中的item（在退出此页面时）的索引记录下来,然后才能正确操作.
            currentPageIndex = tcPurchase.SelectedIndex;
            if (currentPageIndex == 0)
            {


                //查找是否有最近没有审核的草稿
                JXC_Trd_OutMain model = PurchaseMainModel == null ? service.GetLastPurchaseMainModel() : PurchaseMainModel;


                // When no record is found nothing is reloaded, so the entry tab keeps whatever it
                // showed before.
                if (model != null)
                {
                    ucPurchaseEditN.PurchaseMainModel = model;

                    //未审核草稿
                    if (model.ChkState == 0 && !model.State)
                    {
                        ucPurchaseEditN.Flag = 1;
                        ucPurchaseEditN.IsLoadUse = false;
                    }
                    else
                    {
                        ucPurchaseEditN.Flag = 0;
                        ucPurchaseEditN.IsLoadUse = true;
                    }

                    ucPurchaseEditN.LoadEdit();
                }

            }
            else if (currentPageIndex == 1)
            {
                ucPurchaseAudit1.LoadAudit();
            }
            else if (currentPageIndex == 2)
            {
                ucPurchaseMain1.LoadMain();
            }
            else if (currentPageIndex == 3)
            {
                ucPurchaseList1.LoadList();
            }
        }

        private void ucPurchaseEdit1_Load(object sender, EventArgs e)
        {

        }

        private void FrmPurchase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt and delete only run when this global setting is on; otherwise closing
            // never touches the document.
            if (Evsatra.Common.SysCommon.Global.Instance.IsDeleteBuyInForNoAdudit)
            {
                JXC_Trd_OutService service = new JXC_Trd_OutService();

                // Null-conditional reads give null when the control or its model is missing, and
                // that null is then passed to GetPurchaseMainModel.
                string no = ucPurchaseEditN?.PurchaseMainModel?.PurNo;
                string orderNo= ucPurchaseEditN?.PurchaseMainModel?.OrderNo;
                string supplierName = ucPurchaseEditN?.PurchaseMainModel?.SupplierName;
                JXC_Trd_OutMain main = service.GetPurchaseMainModel(no);

                // A missing record or ChkState 1 closes without a prompt; a ChkState of 0 or any
                // other value goes on to ask the user.
                if(main==null || main.ChkState == 1)
                {
                    return;
                }


                string message = "单据" + no + "没有审核，是否保存草稿？";
                // Button2 (No) is the default, so pressing Enter answers No and deletes the
                // document.
                DialogResult result = MessageBox.Show(message, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.No)
                {
                    // Deletes by PurNo; the close is not cancelled whichever answer is given.
                    service.Delete(no);

                }
            }
        }

        #region Windows 窗体设计器生成的代码
        private TabPage tpDetail;
        private TabPage tpMain;
        private TabPage tpEdit;
        private TabControl tcPurchase;
        private UcOutList ucPurchaseList1;
        private UcOutMain ucPurchaseMain1;
        private UcOutEdit ucPurchaseEdit1;
        private TabPage tpAudit;
        private UcOutAudit ucPurchaseAudit1;
        private IContainer components = null;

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
            this.tpDetail = new TabPage();
            this.ucPurchaseList1 = new UcOutList();
            this.tpMain = new TabPage();
            this.ucPurchaseMain1 = new UcOutMain();
            this.tpEdit = new TabPage();
            this.ucPurchaseEdit1 = new UcOutEdit();
            this.tcPurchase = new TabControl();
            this.tpAudit = new TabPage();
            this.ucPurchaseAudit1 = new UcOutAudit();
            this.tpDetail.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpEdit.SuspendLayout();
            this.tcPurchase.SuspendLayout();
            this.tpAudit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.ucPurchaseList1);
            this.tpDetail.Location = new Point(4, 22);
            this.tpDetail.Margin = new Padding(4);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new Padding(4);
            this.tpDetail.Size = new Size(1282, 618);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "出库订单明细";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // ucPurchaseList1
            // 
            this.ucPurchaseList1.Dock = DockStyle.Fill;
            this.ucPurchaseList1.Location = new Point(4, 4);
            this.ucPurchaseList1.Margin = new Padding(5);
            this.ucPurchaseList1.Name = "ucPurchaseList1";
            this.ucPurchaseList1.Size = new Size(1274, 610);
            this.ucPurchaseList1.TabIndex = 0;
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.ucPurchaseMain1);
            this.tpMain.Location = new Point(4, 22);
            this.tpMain.Margin = new Padding(4);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new Padding(4);
            this.tpMain.Size = new Size(1282, 618);
            this.tpMain.TabIndex = 1;
            this.tpMain.Text = "出库订单汇总";
            this.tpMain.UseVisualStyleBackColor = true;
            // 
            // ucPurchaseMain1
            // 
            this.ucPurchaseMain1.Dock = DockStyle.Fill;
            this.ucPurchaseMain1.Location = new Point(4, 4);
            this.ucPurchaseMain1.Margin = new Padding(5);
            this.ucPurchaseMain1.Name = "ucPurchaseMain1";
            this.ucPurchaseMain1.Size = new Size(1274, 610);
            this.ucPurchaseMain1.TabIndex = 0;
            // 
            // tpEdit
            // 
            this.tpEdit.Controls.Add(this.ucPurchaseEdit1);
            this.tpEdit.Location = new Point(4, 22);
            this.tpEdit.Margin = new Padding(4);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Padding = new Padding(4);
            this.tpEdit.Size = new Size(1282, 618);
            this.tpEdit.TabIndex = 0;
            this.tpEdit.Text = "销售出库开票";
            this.tpEdit.UseVisualStyleBackColor = true;
            // 
            // ucPurchaseEdit1
            // 
            this.ucPurchaseEdit1.Dock = DockStyle.Fill;
            this.ucPurchaseEdit1.Flag = 0;
            this.ucPurchaseEdit1.IsLoadUse = true;
            this.ucPurchaseEdit1.Location = new Point(4, 4);
            this.ucPurchaseEdit1.Margin = new Padding(5);
            this.ucPurchaseEdit1.Name = "ucPurchaseEdit1";
            this.ucPurchaseEdit1.Size = new Size(1274, 610);
            this.ucPurchaseEdit1.TabIndex = 0;
            this.ucPurchaseEdit1.Load += new EventHandler(this.ucPurchaseEdit1_Load);
            // 
            // tcPurchase
            // 
            this.tcPurchase.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tcPurchase.Controls.Add(this.tpEdit);
            this.tcPurchase.Controls.Add(this.tpAudit);
            this.tcPurchase.Controls.Add(this.tpMain);
            this.tcPurchase.Controls.Add(this.tpDetail);
            this.tcPurchase.Location = new Point(4, 28);
            this.tcPurchase.Margin = new Padding(4);
            this.tcPurchase.Name = "tcPurchase";
            this.tcPurchase.SelectedIndex = 0;
            this.tcPurchase.Size = new Size(1290, 644);
            this.tcPurchase.TabIndex = 1;
            this.tcPurchase.SelectedIndexChanged += new EventHandler(this.tcPurchase_SelectedIndexChanged);
            // 
            // tpAudit
            // 
            this.tpAudit.Controls.Add(this.ucPurchaseAudit1);
            this.tpAudit.Location = new Point(4, 22);
            this.tpAudit.Name = "tpAudit";
            this.tpAudit.Size = new Size(1282, 618);
            this.tpAudit.TabIndex = 3;
            this.tpAudit.Text = "销售出库复核";
            this.tpAudit.UseVisualStyleBackColor = true;
            // 
            // ucPurchaseAudit1
            // 
            this.ucPurchaseAudit1.Dock = DockStyle.Fill;
            this.ucPurchaseAudit1.Location = new Point(0, 0);
            this.ucPurchaseAudit1.Name = "ucPurchaseAudit1";
            this.ucPurchaseAudit1.Size = new Size(1282, 618);
            this.ucPurchaseAudit1.TabIndex = 0;
            // 
            // FrmOut
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1302, 707);
            this.Controls.Add(this.tcPurchase);
            this.Margin = new Padding(5);
            this.Name = "FrmOut";
            this.Text = "出库订单";
            this.FormClosing += new FormClosingEventHandler(this.FrmPurchase_FormClosing);
            this.Load += new EventHandler(this.FrmPurchase_Load);
            this.Controls.SetChildIndex(this.tcPurchase, 0);
            this.tpDetail.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpEdit.ResumeLayout(false);
            this.tcPurchase.ResumeLayout(false);
            this.tpAudit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}


namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// Dialog for changing one outbound document; the caller sets Model and Flag before showing it
    /// and reads Model afterwards.
    /// </summary>
    public class FrmOutEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Input is the record to edit; after the dialog closes it holds the edit control's model,
        /// which may differ from the one passed in.
        /// </summary>
        public Evsatra.Busi.Entity.JXC_Trd_OutMain Model { get; set; }
        public int Flag { get; set; }

        public FrmOutEdit()
        {
            InitializeComponent();
        }
        private void FrmPurchaseEdit_Load(object sender, EventArgs e)
        {
            // Limits the dialog to the primary screen's working area so it cannot grow past the
            // taskbar.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            StyleSet.SetfrmEditHide(this, 2);
            ucPurchaseEdit1.PurchaseMainModel = Model;
            ucPurchaseEdit1.Flag = Flag;
            // Always false in this dialog, whatever Flag is.
            ucPurchaseEdit1.IsLoadUse = false;
            ucPurchaseEdit1.LoadEdit();
        }

        private void FrmPurchaseEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Copied back on closing so the caller sees the state the control ended with.
            Model = ucPurchaseEdit1.PurchaseMainModel;
        }

        private void ucPurchaseEdit1_Load(object sender, EventArgs e)
        {

        }

        #region Windows 窗体设计器生成的代码
        private UcOutEdit ucPurchaseEdit1;
        private IContainer components = null;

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
            this.ucPurchaseEdit1 = new UcOutEdit();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucPurchaseEdit1);
            this.panelData.Size = new Size(956, 439);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new Point(0, 486);
            this.panelBottom_Base.Size = new Size(957, 38);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new Point(947, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new Point(926, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new Size(957, 47);
            // 
            // ucPurchaseEdit1
            // 
            this.ucPurchaseEdit1.Dock = DockStyle.Fill;
            this.ucPurchaseEdit1.Flag = 0;
            this.ucPurchaseEdit1.IsLoadUse = true;
            this.ucPurchaseEdit1.Location = new Point(0, 0);
            this.ucPurchaseEdit1.Margin = new Padding(4, 4, 4, 4);
            this.ucPurchaseEdit1.PurchaseMainModel = null;
            this.ucPurchaseEdit1.Name = "ucPurchaseEdit1";
            this.ucPurchaseEdit1.Size = new Size(956, 439);
            this.ucPurchaseEdit1.TabIndex = 0;
            this.ucPurchaseEdit1.Load += new EventHandler(this.ucPurchaseEdit1_Load);
            // 
            // FrmOutEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(957, 524);
            this.Name = "FrmOutEdit";
            this.Text = "出库单修改";
            this.FormClosing += new FormClosingEventHandler(this.FrmPurchaseEdit_FormClosing);
            this.Load += new EventHandler(this.FrmPurchaseEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
