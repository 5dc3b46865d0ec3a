/*
 * A WinForms form with three tabs: a spot-check edit page, a summary query page and a detail list,
 * each filled by its own user control. At load, and whenever the first tab is chosen again, the
 * service fetches the last main record and hands it to the edit control. The control's Flag is set
 * from that record's ChkState before LoadEdit runs. Choosing the other tabs calls LoadMain or
 * LoadList instead.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.OleDb;


using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;


using Evsatra.Base.UserCrl.BaseForm;


namespace Evsatra.Frm.TradeManage.SpotCheckOut
{
    public class frmSpotCheck : frmManage
    {
        private TabControl tcBuyIn;
        private TabPage tpEdit;
        private System.Windows.Forms.ErrorProvider error;
        private System.ComponentModel.IContainer components = null;
        private TabPage tpMain;
        private TabPage tpDetail;
        private UcSpotCheckEdit ucLOEdit1;
        private UcSpotCheckMain ucLOtMain1;
        private UcSpotCheckList ucLOList1;
        /// <summary>
        /// Updated only by the tab-change handler and read nowhere else.
        /// </summary>
        int currentPageIndex=0;
        #region  构造函数
        public frmSpotCheck()
        {
            InitializeComponent();
        }
        #endregion
        JXC_Trd_SpotCheckService service = new JXC_Trd_SpotCheckService();
        private void frmLO_Load(object sender, EventArgs e)
        {
            JXC_Trd_LOMain model = service.GetLastLOMainModel();
            // If no record exists, Model keeps its previous value, which is null at first load,
            // and LoadEdit still runs.
            if (model != null)
            {
                ucLOEdit1.Model = model;
                // Checked records get Flag 0 and unchecked ones get Flag 1.
                if (model.ChkState)
                {
                    ucLOEdit1.Flag = 0;
                }
                else
                {
                    ucLOEdit1.Flag = 1;
                }
            }
            ucLOEdit1.LoadEdit();
        }

        #region 页面切换的时候执行的
        private void tcEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes follow the order the pages are added in InitializeComponent (tpEdit 0,
            // tpMain 1, tpDetail 2), so reordering the pages changes which loader runs.
            currentPageIndex = tcBuyIn.SelectedIndex;
            if (currentPageIndex == 0)//选择抽检编辑
            {
                // Re-reads the record on every visit, so the edit page shows the latest saved
                // state.
                JXC_Trd_LOMain model = service.GetLastLOMainModel();
                if (model != null)
                {
                    ucLOEdit1.Model = model;
                    if (model.ChkState)//如果是已经审核的
                    {
                        ucLOEdit1.Flag = 0;
                    }
                    else
                    {
                        ucLOEdit1.Flag = 1;
                    }
                }
                ucLOEdit1.LoadEdit();
            }
            else if (currentPageIndex == 1)//选择抽检总信息查询
            {
                ucLOtMain1.LoadMain();
            }
            else if (currentPageIndex == 2)//抽检明细
            {
                ucLOList1.LoadList();
            }
        }
        #endregion

        private void tcEdit_Selecting(object sender, TabControlCancelEventArgs e)
        {

        }
        #region  Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the ErrorProvider, so disposing it releases that provider too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcBuyIn = new System.Windows.Forms.TabControl();
            this.tpEdit = new System.Windows.Forms.TabPage();
            this.ucLOEdit1 = new Evsatra.Frm.TradeManage.SpotCheckOut.UcSpotCheckEdit();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.ucLOtMain1 = new Evsatra.Frm.TradeManage.SpotCheckOut.UcSpotCheckMain();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.ucLOList1 = new Evsatra.Frm.TradeManage.SpotCheckOut.UcSpotCheckList();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tcBuyIn.SuspendLayout();
            this.tpEdit.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // tcBuyIn
            // 
            this.tcBuyIn.Controls.Add(this.tpEdit);
            this.tcBuyIn.Controls.Add(this.tpMain);
            this.tcBuyIn.Controls.Add(this.tpDetail);
            this.tcBuyIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcBuyIn.Location = new System.Drawing.Point(0, 0);
            this.tcBuyIn.Name = "tcBuyIn";
            this.tcBuyIn.SelectedIndex = 0;
            this.tcBuyIn.Size = new System.Drawing.Size(960, 431);
            this.tcBuyIn.TabIndex = 0;
            this.tcBuyIn.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcEdit_Selecting);
            this.tcBuyIn.SelectedIndexChanged += new System.EventHandler(this.tcEdit_SelectedIndexChanged);
            // 
            // tpEdit
            // 
            this.tpEdit.Controls.Add(this.ucLOEdit1);
            this.tpEdit.Location = new System.Drawing.Point(4, 21);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Padding = new System.Windows.Forms.Padding(3);
            this.tpEdit.Size = new System.Drawing.Size(952, 406);
            this.tpEdit.TabIndex = 0;
            this.tpEdit.Text = "抽检登记";
            this.tpEdit.UseVisualStyleBackColor = true;
            // 
            // ucLOEdit1
            // 
            this.ucLOEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLOEdit1.Flag = 0;
            this.ucLOEdit1.IsDel = false;
            this.ucLOEdit1.Location = new System.Drawing.Point(3, 3);
            this.ucLOEdit1.Model = null;
            this.ucLOEdit1.Name = "ucLOEdit1";
            this.ucLOEdit1.Size = new System.Drawing.Size(946, 400);
            this.ucLOEdit1.TabIndex = 0;
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.ucLOtMain1);
            this.tpMain.Location = new System.Drawing.Point(4, 21);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(952, 406);
            this.tpMain.TabIndex = 1;
            this.tpMain.Text = "抽检总信息管理及查询";
            this.tpMain.UseVisualStyleBackColor = true;
            // 
            // ucLOtMain1
            // 
            this.ucLOtMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLOtMain1.Location = new System.Drawing.Point(3, 3);
            this.ucLOtMain1.Name = "ucLOtMain1";
            this.ucLOtMain1.Size = new System.Drawing.Size(946, 400);
            this.ucLOtMain1.TabIndex = 0;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.ucLOList1);
            this.tpDetail.Location = new System.Drawing.Point(4, 21);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetail.Size = new System.Drawing.Size(952, 406);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "抽检明细";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // ucLOList1
            // 
            this.ucLOList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLOList1.Location = new System.Drawing.Point(3, 3);
            this.ucLOList1.Name = "ucLOList1";
            this.ucLOList1.Size = new System.Drawing.Size(946, 400);
            this.ucLOList1.TabIndex = 0;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // frmSpotCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 431);
            this.Controls.Add(this.tcBuyIn);
            this.Name = "frmSpotCheck";
            this.ShowInTaskbar = false;
            this.Text = "抽检管理";
            this.Load += new System.EventHandler(this.frmLO_Load);
            this.tcBuyIn.ResumeLayout(false);
            this.tpEdit.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

     

    }
}
