/*
 * Embeds two child forms in the pages of a tab control, each page filled the first time its tab is
 * selected. On load the selection handler is called directly, so the page selected at startup is
 * filled; the designer sets that to index 0. After that, every tab switch goes through the same
 * handler. It builds a form for the selected index and passes it to LoadFormToPage. LoadFormToPage
 * leaves any page that already holds a control as it is, so the first form placed on a page stays
 * there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.MemMonInAndOut;

namespace Evsatra.Frm.MemberManage.MemberInfo {
    public class frmMemMenu : System.Windows.Forms.Form {
        #region 成员变量
        private TabControl tcMemMenu;
        private TabPage tpMem;
        private TabPage tpMemMon;
        private System.ComponentModel.IContainer components =null;
        #endregion
        #region 构造函数
        public frmMemMenu() {
            InitializeComponent();
        }
        #endregion
        #region 窗体事件
        /// <summary>
        /// Called once when the form loads; without the direct call below, the first page would
        /// stay empty until the user switched tabs.
        /// </summary>
        private void frmMemMenu_Load(object sender, EventArgs e) {
            try {
                tcMemMenu_SelectedIndexChanged(null, null);//初始加载选中tab
            }
            catch (Exception ex) {
                ErrorHandler.LogError(
                    "Evsatra.Frm.MemberManage",
                    "窗体加载失败！",
                    ex,
                    true
                    );
                return;
            }
        }
        /// <summary>
        /// 更换窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcMemMenu_SelectedIndexChanged(object sender, EventArgs e) {
            // An index other than 0 or 1, including -1 when no tab is selected, leaves tempForm
            // null, and LoadFormToPage ignores null.
            try {
                Form tempForm = null;//窗体
                int tabPageIndex = this.tcMemMenu.SelectedIndex;//页号
                switch (tabPageIndex) {
                case 0:
                    // A new form is built on every selection, including when the page is already
                    // filled and LoadFormToPage returns without using it.
                    tempForm = new frmMember();
                    break;
                case 1:
                    tempForm = new frmMemMonInAndOut();//会员充值消费汇总查询
                    break;
                default:
                    break;
                }
                LoadFormToPage(tempForm, tabPageIndex);//加载form到指定的tabPage
            }
            catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage", "加载窗体失败!", ex, true);
            }
        }
        #endregion
        #region 公用方法
        /// <summary>
        /// 加载form到指定的tabPage
        /// </summary>
        /// <param name="inForm"></param>
        public void LoadFormToPage(Form inForm,int pageIndex) {
            // pageIndex is only used inside this check, so a null form never indexes TabPages.
            if (!ReferenceEquals(inForm, null)) {
                //如果当前窗口已存在则不再加载
                if (this.tcMemMenu.TabPages[pageIndex].Controls.Count > 0) {
                    return;
                }
                //未存在加载
                inForm.Location = new Point(0, 0);
                // A form must stop being top-level before it can be given a parent control;
                // WinForms rejects a top-level control as a child.
                inForm.TopLevel = false;
                inForm.TopMost = false;
                inForm.ControlBox=false;
                inForm.FormBorderStyle = FormBorderStyle.None;
                inForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
                inForm.Parent = (Control)(this.tcMemMenu.TabPages[pageIndex]);
                // Dock fill sizes the form to the page; AutoScroll on both the form and the page
                // lets content larger than the page be scrolled.
                inForm.Dock = DockStyle.Fill;
                inForm.AutoScroll = true;
                this.tcMemMenu.TabPages[pageIndex].AutoScroll = true;
                // An embedded form is not opened with Show, so it stays hidden until Visible is
                // set.
                inForm.Visible = true;
                inForm.Focus();
            }
        }
        #endregion
        #region 自动生成
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.tcMemMenu = new System.Windows.Forms.TabControl();
            this.tpMem = new System.Windows.Forms.TabPage();
            this.tpMemMon = new System.Windows.Forms.TabPage();
            this.tcMemMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMemMenu
            // 
            this.tcMemMenu.Controls.Add(this.tpMem);
            this.tcMemMenu.Controls.Add(this.tpMemMon);
            this.tcMemMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMemMenu.Location = new System.Drawing.Point(0, 0);
            this.tcMemMenu.Name = "tcMemMenu";
            this.tcMemMenu.SelectedIndex = 0;
            this.tcMemMenu.Size = new System.Drawing.Size(487, 300);
            this.tcMemMenu.TabIndex = 0;
            this.tcMemMenu.SelectedIndexChanged += new System.EventHandler(this.tcMemMenu_SelectedIndexChanged);
            // 
            // tpMem
            // 
            this.tpMem.Location = new System.Drawing.Point(4, 22);
            this.tpMem.Name = "tpMem";
            this.tpMem.Padding = new System.Windows.Forms.Padding(3);
            this.tpMem.Size = new System.Drawing.Size(479, 274);
            this.tpMem.TabIndex = 0;
            this.tpMem.Text = "会员管理";
            this.tpMem.UseVisualStyleBackColor = true;
            // 
            // tpMemMon
            // 
            this.tpMemMon.Location = new System.Drawing.Point(4, 22);
            this.tpMemMon.Name = "tpMemMon";
            this.tpMemMon.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemMon.Size = new System.Drawing.Size(479, 274);
            this.tpMemMon.TabIndex = 1;
            this.tpMemMon.Text = "充值消费信息查询";
            this.tpMemMon.UseVisualStyleBackColor = true;
            // 
            // frmMemMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 300);
            this.Controls.Add(this.tcMemMenu);
            this.Name = "frmMemMenu";
            this.ShowIcon = false;
            this.Tag = "会员信息";
            this.Text = "会员信息";
            this.Load += new System.EventHandler(this.frmMemMenu_Load);
            this.tcMemMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
