/*
 * Hosts a three-tab management form whose pages hold an edit control, a summary control and a
 * detail-list control. Each time a tab becomes selected, that page's control reloads its data. The
 * edit page is first primed with the most recently registered record from the service, both when
 * the form loads and whenever the user returns to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.Rcp
{
    public class frmRcp : frmManage
    {
        private TabControl tcRtnIn;
        private ErrorProvider error;
        private TabPage tpMain;
        private TabPage tpDetail;
        private TabPage tpEdit;
        private UcRcpEdit ucRcpEdit1;
        private UcRcpMain ucRcpMain1;
        private UcRcpList ucRcpList1;
        private IContainer components = null;

        public frmRcp()
        {
            InitializeComponent();
        }

        private int currentPageIndex = 0;

        JXC_Trd_RcpService service = new JXC_Trd_RcpService();

        private void frmRcp_Load(object sender, EventArgs e)
        {

            // GetLastRcpMainModel may return null. In that case the edit control keeps whatever
            // model it already had (null on first load) and still loads.
            JXC_Trd_RcpMain mainModel = service.GetLastRcpMainModel();//获取最后登记的处方

            if (mainModel != null)
            {
                ucRcpEdit1.mainModel = mainModel;
                // Flag comes from ChkState: true gives 0 and false gives 1. The tab handler below
                // repeats the same mapping, so change both together.
                if (mainModel.ChkState)
                    ucRcpEdit1.Flag = 0;
                else
                    ucRcpEdit1.Flag = 1;
            }
            ucRcpEdit1.LoadEdit();
        }
        
        private void tcEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex follows the order the pages were added to tcRtnIn (edit 0, main 1,
            // detail 2), not their TabIndex values of 3, 1 and 2.
            currentPageIndex = tcRtnIn.SelectedIndex;
            if (currentPageIndex == 0)
            {
                JXC_Trd_RcpMain mainModel = service.GetLastRcpMainModel();//获取最后登记的处方
                if (mainModel != null)
                {
                    ucRcpEdit1.mainModel = mainModel;
                    if (mainModel.ChkState)
                        ucRcpEdit1.Flag = 0;
                    else
                        ucRcpEdit1.Flag = 1;
                   
                }
                ucRcpEdit1.LoadEdit();
            }
            else if (currentPageIndex == 1)
            {
                // Pages 1 and 2 reload on every visit.
                ucRcpMain1.LoadMain();
            }
            else if (currentPageIndex == 2)
            {
                ucRcpList1.LoadList();
            }
        }
        private void tcEdit_Selecting(object sender, TabControlCancelEventArgs e)
        {

        }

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
            this.components = new Container();
            this.tcRtnIn = new TabControl();
            this.tpEdit = new TabPage();
            this.tpMain = new TabPage();
            this.tpDetail = new TabPage();
            this.error = new ErrorProvider(this.components);
            this.ucRcpEdit1 = new UcRcpEdit();
            this.ucRcpMain1 = new UcRcpMain();
            this.ucRcpList1 = new UcRcpList();
            this.tcRtnIn.SuspendLayout();
            this.tpEdit.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // tcRtnIn
            // 
            this.tcRtnIn.Controls.Add(this.tpEdit);
            this.tcRtnIn.Controls.Add(this.tpMain);
            this.tcRtnIn.Controls.Add(this.tpDetail);
            this.tcRtnIn.Dock = DockStyle.Fill;
            this.tcRtnIn.Location = new Point(0, 0);
            this.tcRtnIn.Name = "tcRtnIn";
            this.tcRtnIn.SelectedIndex = 0;
            this.tcRtnIn.Size = new Size(960, 431);
            this.tcRtnIn.TabIndex = 0;
            this.tcRtnIn.Selecting += new TabControlCancelEventHandler(this.tcEdit_Selecting);
            this.tcRtnIn.SelectedIndexChanged += new EventHandler(this.tcEdit_SelectedIndexChanged);
            // 
            // tpEdit
            // 
            this.tpEdit.Controls.Add(this.ucRcpEdit1);
            this.tpEdit.Location = new Point(4, 21);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Padding = new Padding(3);
            this.tpEdit.Size = new Size(952, 406);
            this.tpEdit.TabIndex = 3;
            this.tpEdit.Text = "处方登记";
            this.tpEdit.UseVisualStyleBackColor = true;
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.ucRcpMain1);
            this.tpMain.Location = new Point(4, 21);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new Padding(3);
            this.tpMain.Size = new Size(952, 406);
            this.tpMain.TabIndex = 1;
            this.tpMain.Text = "处方总信息管理及查询";
            this.tpMain.UseVisualStyleBackColor = true;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.ucRcpList1);
            this.tpDetail.Location = new Point(4, 21);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new Padding(3);
            this.tpDetail.Size = new Size(952, 406);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "处方明细";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // ucRcpEdit1
            // 
            this.ucRcpEdit1.Dock = DockStyle.Fill;
            this.ucRcpEdit1.Flag = 0;
            this.ucRcpEdit1.IsDel = false;
            this.ucRcpEdit1.Location = new Point(3, 3);
            this.ucRcpEdit1.mainModel = null;
            this.ucRcpEdit1.Name = "ucRcpEdit1";
            this.ucRcpEdit1.Size = new Size(946, 400);
            this.ucRcpEdit1.TabIndex = 0;
            // 
            // ucRcpMain1
            // 
            this.ucRcpMain1.Dock = DockStyle.Fill;
            this.ucRcpMain1.Location = new Point(3, 3);
            this.ucRcpMain1.Name = "ucRcpMain1";
            this.ucRcpMain1.Size = new Size(946, 400);
            this.ucRcpMain1.TabIndex = 0;
            // 
            // ucRcpList1
            // 
            this.ucRcpList1.Dock = DockStyle.Fill;
            this.ucRcpList1.Location = new Point(3, 3);
            this.ucRcpList1.Name = "ucRcpList1";
            this.ucRcpList1.Size = new Size(946, 400);
            this.ucRcpList1.TabIndex = 0;
            // 
            // frmRcp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(960, 431);
            this.Controls.Add(this.tcRtnIn);
            this.Name = "frmRcp";
            this.ShowInTaskbar = false;
            this.Text = "处方管理";
            this.Load += new EventHandler(this.frmRcp_Load);
            this.tcRtnIn.ResumeLayout(false);
            this.tpEdit.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
