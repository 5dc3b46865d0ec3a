/*
 * Hosts the purchase screens as a three-tab form, plus a dialog that edits one purchase order. On
 * form load and whenever the first tab is selected, FrmPurchase fetches the latest purchase header
 * from the service and hands it to the edit control. Selecting the second or third tab makes the
 * matching control reload its own data. FrmPurchaseEdit takes Model and Flag from its caller
 * before it is shown. It passes them to its edit control on load and copies the control's model
 * back into Model when it closes, so the caller can read the result afterwards.
 */
using System;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.DrugCode;
using System.Drawing;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 采购订单：采购登记、采购总信息管理及查询、采购明细
    /// </summary>
    public class FrmPurchase : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        private TabPage tpDetail;

        private TabPage tpMain;

        private TabPage tpEdit;

        private TabControl tcPurchase;

        private UcPurchaseList ucPurchaseList1;

        private UcPurchaseMain ucPurchaseMain1;

        private UcPurchaseEditN ucPurchaseEdit1;

        /// <summary>
        /// Index of the selected tab; it is only set and read inside the tab-change handler.
        /// </summary>
        private int currentPageIndex = 0;

        /// <summary>
        /// 编辑页的当前订单（提交后由 UcPurchaseEditN 清空，同 FrmOut.PurchaseMainModel）
        /// </summary>
        public static JXC_Trd_PurchaseMain PurchaseMainModel;

        /// <summary>
        /// One service instance serves both the initial load and every later return to the edit
        /// tab.
        /// </summary>
        JXC_Trd_PurchaseService service = new JXC_Trd_PurchaseService();

        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public FrmPurchase()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体事件

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmPurchase_Load(object sender, EventArgs e)
        {
            // If no order is returned, the edit control keeps its current model and flag, which
            // start as null and 0 from the designer, and LoadEdit still runs.
            JXC_Trd_PurchaseMain model = service.GetLastPurchaseMainModel();
            if (model != null)
            {
                ucPurchaseEdit1.PurchaseMainModel = model;
                // ChkState decides the mode: true gives Flag 0 and false gives Flag 1.
                if (model.ChkState)
                {
                    ucPurchaseEdit1.Flag = 0;
                }
                else
                {
                    ucPurchaseEdit1.Flag = 1;
                }
            }
            ucPurchaseEdit1.LoadEdit();
        }
        #endregion

        #region 选项卡变化
        /// <summary>
        /// 选项卡变化
        /// </summary>
        private void tcPurchase_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.currentPageIndex = tcPurchase.SelectedIndex;
            // Indexes follow the order of Controls.Add in InitializeComponent: 0 is tpEdit, 1 is
            // tpMain and 2 is tpDetail. Reordering those calls changes which page each branch
            // loads.
            if (this.currentPageIndex == 0)
            {
                // The order is fetched again on each switch to this tab, so the page shows the
                // latest order rather than a cached one.
                JXC_Trd_PurchaseMain model = service.GetLastPurchaseMainModel();
                if (model != null)
                {
                    ucPurchaseEdit1.PurchaseMainModel = model;
                    if (model.ChkState)
                    {
                        ucPurchaseEdit1.Flag = 0;
                    }
                    else
                    {
                        ucPurchaseEdit1.Flag = 1;
                    }
                }
                ucPurchaseEdit1.LoadEdit();
            }
            else if (this.currentPageIndex == 1)
            {
                ucPurchaseMain1.LoadMain();
            }
            else if (this.currentPageIndex == 2)
            {
                ucPurchaseList1.LoadList();
            }
        }
        #endregion

        #endregion

        private void ucPurchaseEdit1_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tpDetail = new TabPage();
            this.ucPurchaseList1 = new UcPurchaseList();
            this.tpMain = new TabPage();
            this.ucPurchaseMain1 = new UcPurchaseMain();
            this.tpEdit = new TabPage();
            this.ucPurchaseEdit1 = new UcPurchaseEditN();
            this.tcPurchase = new TabControl();
            this.tpDetail.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpEdit.SuspendLayout();
            this.tcPurchase.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.ucPurchaseList1);
            this.tpDetail.Location = new Point(4, 25);
            this.tpDetail.Margin = new Padding(4, 4, 4, 4);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new Padding(4, 4, 4, 4);
            this.tpDetail.Size = new Size(1361, 575);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "采购明细";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // ucPurchaseList1
            // 
            this.ucPurchaseList1.Dock = DockStyle.Fill;
            this.ucPurchaseList1.Location = new Point(4, 4);
            this.ucPurchaseList1.Margin = new Padding(5, 5, 5, 5);
            this.ucPurchaseList1.Name = "ucPurchaseList1";
            this.ucPurchaseList1.Size = new Size(1353, 567);
            this.ucPurchaseList1.TabIndex = 0;
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.ucPurchaseMain1);
            this.tpMain.Location = new Point(4, 25);
            this.tpMain.Margin = new Padding(4, 4, 4, 4);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new Padding(4, 4, 4, 4);
            this.tpMain.Size = new Size(1361, 575);
            this.tpMain.TabIndex = 1;
            this.tpMain.Text = "采购总信息管理及查询";
            this.tpMain.UseVisualStyleBackColor = true;
            // 
            // ucPurchaseMain1
            // 
            this.ucPurchaseMain1.Dock = DockStyle.Fill;
            this.ucPurchaseMain1.Location = new Point(4, 4);
            this.ucPurchaseMain1.Margin = new Padding(5, 5, 5, 5);
            this.ucPurchaseMain1.Name = "ucPurchaseMain1";
            this.ucPurchaseMain1.Size = new Size(1353, 567);
            this.ucPurchaseMain1.TabIndex = 0;
            // 
            // tpEdit
            // 
            this.tpEdit.Controls.Add(this.ucPurchaseEdit1);
            this.tpEdit.Location = new Point(4, 25);
            this.tpEdit.Margin = new Padding(4, 4, 4, 4);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Padding = new Padding(4, 4, 4, 4);
            this.tpEdit.Size = new Size(1361, 575);
            this.tpEdit.TabIndex = 0;
            this.tpEdit.Text = "采购登记";
            this.tpEdit.UseVisualStyleBackColor = true;
            // 
            // ucPurchaseEdit1
            // 
            this.ucPurchaseEdit1.Dock = DockStyle.Fill;
            this.ucPurchaseEdit1.Flag = 0;
            this.ucPurchaseEdit1.Location = new Point(4, 4);
            this.ucPurchaseEdit1.Margin = new Padding(5, 5, 5, 5);
            this.ucPurchaseEdit1.PurchaseMainModel = null;
            this.ucPurchaseEdit1.Name = "ucPurchaseEdit1";
            this.ucPurchaseEdit1.Size = new Size(1353, 567);
            this.ucPurchaseEdit1.TabIndex = 0;
            this.ucPurchaseEdit1.Load += new EventHandler(this.ucPurchaseEdit1_Load);
            // 
            // tcPurchase
            // 
            this.tcPurchase.Controls.Add(this.tpEdit);
            this.tcPurchase.Controls.Add(this.tpMain);
            this.tcPurchase.Controls.Add(this.tpDetail);
            this.tcPurchase.Dock = DockStyle.Fill;
            this.tcPurchase.Location = new Point(0, 0);
            this.tcPurchase.Margin = new Padding(4, 4, 4, 4);
            this.tcPurchase.Name = "tcPurchase";
            this.tcPurchase.SelectedIndex = 0;
            this.tcPurchase.Size = new Size(1369, 604);
            this.tcPurchase.TabIndex = 1;
            this.tcPurchase.SelectedIndexChanged += new EventHandler(this.tcPurchase_SelectedIndexChanged);
            // 
            // FrmPurchase
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1369, 604);
            this.Controls.Add(this.tcPurchase);
            this.Margin = new Padding(5, 5, 5, 5);
            this.Name = "FrmPurchase";
            this.Text = "采购订单";
            this.Load += new EventHandler(this.FrmPurchase_Load);
            this.tpDetail.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpEdit.ResumeLayout(false);
            this.tcPurchase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 修改
    /// </summary>
    public class FrmPurchaseEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        private UcPurchaseEditN ucPurchaseEdit1;

        /// <summary>
        /// Set by the caller before the form is shown and read back after it closes.
        /// </summary>
        public Evsatra.Busi.Entity.JXC_Trd_PurchaseMain Model
        {
            get;
            set;
        }

        public int Flag
        {
            get;
            set;
        }

        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public FrmPurchaseEdit()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体事件
        private void FrmPurchaseEdit_Load(object sender, EventArgs e)
        {
            // Caps the form's maximum size at the primary screen's working area.
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            Evsatra.Common.SysCommon.StyleSet.SetfrmEditHide(this, 2);
            ucPurchaseEdit1.PurchaseMainModel = Model;
            ucPurchaseEdit1.Flag = Flag;
            // LoadEdit runs after both properties are assigned, so it sees the caller's model and
            // flag.
            ucPurchaseEdit1.LoadEdit();
        }

        private void FrmPurchaseEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whatever the reason, so Model always ends with the control's
            // current model.
            Model = ucPurchaseEdit1.PurchaseMainModel;
        }

        private void ucPurchaseEdit1_Load(object sender, EventArgs e)
        {

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucPurchaseEdit1 = new UcPurchaseEditN();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucPurchaseEdit1);
            this.panelData.Size = new Size(953, 439);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new Point(0, 486);
            this.panelBottom_Base.Size = new Size(954, 38);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new Point(944, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new Point(923, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new Size(954, 47);
            // 
            // ucPurchaseEdit1
            // 
            this.ucPurchaseEdit1.Dock = DockStyle.Fill;
            this.ucPurchaseEdit1.Flag = 0;
            this.ucPurchaseEdit1.Location = new Point(0, 0);
            this.ucPurchaseEdit1.PurchaseMainModel = null;
            this.ucPurchaseEdit1.Name = "ucPurchaseEdit1";
            this.ucPurchaseEdit1.Size = new Size(953, 439);
            this.ucPurchaseEdit1.TabIndex = 0;
            this.ucPurchaseEdit1.Load += new EventHandler(this.ucPurchaseEdit1_Load);
            // 
            // FrmPurchaseEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(954, 524);
            this.Name = "FrmPurchaseEdit";
            this.Text = "采购单修改";
            this.FormClosing += new FormClosingEventHandler(this.FrmPurchaseEdit_FormClosing);
            this.Load += new EventHandler(this.FrmPurchaseEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
