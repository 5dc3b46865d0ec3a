/*
 * Hosts the return-out workspace as a three-tab form: an editor, a summary and a detail list, each
 * filled by its own user control. Loading the form and returning to the first tab both fetch the
 * latest return record from the service. They hand it to the editor with a flag taken from its
 * check state, then call LoadEdit. The other two tabs reload their controls each time they are
 * selected, so their data is refreshed on every visit.
 */
using System;
using Evsatra.Base.UserCrl.BaseForm;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using DevExpress.XtraGrid.Columns;
using System.Linq.Expressions;
using Evsatra.Base.DBUtility;
using System.Data.SqlClient;
using Evsatra.Frm.TradeManage.RtnIn;

namespace Evsatra.Frm.TradeManage.RtnOut
{
    /// <summary>
    /// 退出服务器端首页
    /// </summary>
    public class frmRtnOut : frmManage
    {
        private TabControl tcRtnOut;
        private TabPage tpEdit;
        private TabPage tabPage2;
        private TabPage tpDetail;
        private UcRtnOutEdit ucRtnEdit1;
        private UcRtnOutMain ucRtnMain1;
        private UcRtnOutList ucRtnList1;

        /// <summary>
        /// One service instance serves the load handler and every visit to the editor tab.
        /// </summary>
        JXC_Trd_RtnOutService service = new JXC_Trd_RtnOutService();
        /// <summary>
        /// The chain return request handed from the waiting list (UcRtnOutWaiteMain) to its editor.
        /// </summary>
        public static jxc_trd_rtnoutwaitemain mainModel;
        

        public frmRtnOut()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Index of the tab last selected. Only the tab-change handler writes it.
        /// </summary>
        private int currentPageIndex = 0;

        #region 事件


        private void frmRtn_Load(object sender, EventArgs e)
        {
            JXC_Trd_RtnOutMain data = service.GetLastRtnOutMainModel();
            // With no stored record the editor keeps whatever Model it already holds (null from
            // the designer on first load), and LoadEdit below still runs.
            if (data != null)
            {
                ucRtnEdit1.Model = data;
                // A ChkState of exactly true gives Flag 0. Any other value gives Flag 1.
                if (data.ChkState == true)
                {
                    ucRtnEdit1.Flag = 0;
                }
                else
                {
                    ucRtnEdit1.Flag = 1;
                }
            }
            ucRtnEdit1.LoadEdit();
        }


        private void tcRtnOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentPageIndex = this.tcRtnOut.SelectedIndex;
            // Tab 0 repeats the load logic. Returning to the editor replaces its current Model
            // with the latest stored record whenever one exists, and it recomputes the flag.
            if (currentPageIndex == 0)
            {

                JXC_Trd_RtnOutMain ret = service.GetLastRtnOutMainModel();
                if (ret != null)
                {
                    ucRtnEdit1.Model = ret;
                    if (ret.ChkState == true)
                    {
                        ucRtnEdit1.Flag = 0;
                    }
                    else
                    {
                        ucRtnEdit1.Flag = 1;
                    }
                }
                ucRtnEdit1.LoadEdit();
            }
            else if (currentPageIndex == 1)
            {
                ucRtnMain1.LoadMain();
            }
            else if (currentPageIndex == 2)
            {
                ucRtnList1.LoadList();
            }
        }

        private void tcRtnOut_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }
        #endregion

        #region 窗体设计器代码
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
            this.tcRtnOut = new System.Windows.Forms.TabControl();
            this.tpEdit = new System.Windows.Forms.TabPage();
            this.ucRtnEdit1 = new UcRtnOutEdit();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucRtnMain1 = new UcRtnOutMain();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.ucRtnList1 = new UcRtnOutList();
            this.tcRtnOut.SuspendLayout();
            this.tpEdit.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcRtnOut
            // 
            this.tcRtnOut.Controls.Add(this.tpEdit);
            this.tcRtnOut.Controls.Add(this.tabPage2);
            this.tcRtnOut.Controls.Add(this.tpDetail);
            this.tcRtnOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRtnOut.Location = new System.Drawing.Point(0, 0);
            this.tcRtnOut.Name = "tcRtnOut";
            this.tcRtnOut.SelectedIndex = 0;
            this.tcRtnOut.Size = new System.Drawing.Size(873, 430);
            this.tcRtnOut.TabIndex = 0;
            this.tcRtnOut.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcRtnOut_Selecting);
            this.tcRtnOut.SelectedIndexChanged += new System.EventHandler(this.tcRtnOut_SelectedIndexChanged);
            // 
            // tpEdit
            // 
            this.tpEdit.Controls.Add(this.ucRtnEdit1);
            this.tpEdit.Location = new System.Drawing.Point(4, 21);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Padding = new System.Windows.Forms.Padding(3);
            this.tpEdit.Size = new System.Drawing.Size(865, 405);
            this.tpEdit.TabIndex = 0;
            this.tpEdit.Text = "退出登记";
            this.tpEdit.UseVisualStyleBackColor = true;
            // 
            // ucRtnEdit1
            // 
            this.ucRtnEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRtnEdit1.Flag = 0;
            this.ucRtnEdit1.IsDel = false;
            this.ucRtnEdit1.Location = new System.Drawing.Point(3, 3);
            this.ucRtnEdit1.Model = null;
            this.ucRtnEdit1.Name = "ucRtnEdit1";
            this.ucRtnEdit1.Size = new System.Drawing.Size(859, 399);
            this.ucRtnEdit1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ucRtnMain1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(865, 405);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "退出总信息管理及查询";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ucRtnMain1
            // 
            this.ucRtnMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRtnMain1.Location = new System.Drawing.Point(3, 3);
            this.ucRtnMain1.Name = "ucRtnMain1";
            this.ucRtnMain1.Size = new System.Drawing.Size(859, 399);
            this.ucRtnMain1.TabIndex = 0;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.ucRtnList1);
            this.tpDetail.Location = new System.Drawing.Point(4, 21);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetail.Size = new System.Drawing.Size(865, 405);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "退出明细查询";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // ucRtnList1
            // 
            this.ucRtnList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRtnList1.Location = new System.Drawing.Point(3, 3);
            this.ucRtnList1.Name = "ucRtnList1";
            this.ucRtnList1.Size = new System.Drawing.Size(859, 399);
            this.ucRtnList1.TabIndex = 0;
            // 
            // frmRtnOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 430);
            this.Controls.Add(this.tcRtnOut);
            this.Name = "frmRtn";
            this.Text = "购进退出";
            this.Load += new System.EventHandler(this.frmRtn_Load);
            this.tcRtnOut.ResumeLayout(false);
            this.tpEdit.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
