/*
 * A three-tab window for managing a store: each tab holds one user control, and the data in a tab
 * is reloaded whenever that tab is selected. On load, and on every return to the first tab, the
 * most recent main record is fetched from the service and handed to the edit control. That
 * control's two settings are derived from the record's State before its load is triggered. The
 * second and third tabs call their control's own loader.
 */
using Evsatra.Busi.Entity;
using Evsatra.Frm.AppForm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Evsatra.Frm.TradeManage.GoodStore {
    public class FrmGoodStore : BaseFormNew {
        JXC_Good_StoreMainService storeMainService = new JXC_Good_StoreMainService();
        public FrmGoodStore() {
            InitializeComponent();
        }

        /// <summary>
        /// 加载编辑页面
        /// </summary>
        private void LoadTabOne() {
            //加载最大编号页面
            JXC_Good_StoreMain storeMm = storeMainService.GetLastGoodStoreMain();
            // With no record found, Model, Flag and IsLoadUse keep their current values, which on
            // first load are the designer defaults (null, 0, true).
            if (storeMm != null) {
                ucGoodStoreEdit1.Model = storeMm;
                // State 0 gives Flag 1 and IsLoadUse false; any other State, for example 2, gives
                // Flag 0 and IsLoadUse true.
                if (storeMm.State == 0) {
                    ucGoodStoreEdit1.Flag = 1;
                    ucGoodStoreEdit1.IsLoadUse = false;
                } else {
                    ucGoodStoreEdit1.Flag = 0;
                    ucGoodStoreEdit1.IsLoadUse = true;
                }
            }
            // Runs whether or not a record was found.
            ucGoodStoreEdit1.LoadEdit();

        }
        private void FrmGoodStore_Load(object sender, EventArgs e) {
            // Skips the service call while the form is shown in the designer.
            if (this.DesignMode) {

            } else {
                LoadTabOne();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            //加载：加载列表
            int index = tabControl1.SelectedIndex;
            // Indexes follow the order the pages are added in InitializeComponent, so reordering
            // the pages there changes which loader each index runs.
            if (index == 0) {
                LoadTabOne();
            } else if (index == 1) {
                ucGoodStoreMain1.LoadMian();
            } else if (index == 2) {
                ucGoodStoreList1.LoadList();
            }
        }
        #region 设计器生成
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbGStoreListAdd;
        private System.Windows.Forms.TabPage tbGStoreMain;
        private UcGoodStoreEdit ucGoodStoreEdit1;
        private UcGoodStoreMain ucGoodStoreMain1;
        private System.Windows.Forms.TabPage tbGStoreList;
        private UcGoodStoreList ucGoodStoreList1;

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbGStoreListAdd = new System.Windows.Forms.TabPage();
            this.ucGoodStoreEdit1 = new Evsatra.Frm.TradeManage.GoodStore.UcGoodStoreEdit();
            this.tbGStoreMain = new System.Windows.Forms.TabPage();
            this.ucGoodStoreMain1 = new Evsatra.Frm.TradeManage.GoodStore.UcGoodStoreMain();
            this.tbGStoreList = new System.Windows.Forms.TabPage();
            this.ucGoodStoreList1 = new Evsatra.Frm.TradeManage.GoodStore.UcGoodStoreList();
            this.tabControl1.SuspendLayout();
            this.tbGStoreListAdd.SuspendLayout();
            this.tbGStoreMain.SuspendLayout();
            this.tbGStoreList.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbGStoreListAdd);
            this.tabControl1.Controls.Add(this.tbGStoreMain);
            this.tabControl1.Controls.Add(this.tbGStoreList);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(4, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1016, 664);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tbGStoreListAdd
            // 
            this.tbGStoreListAdd.Controls.Add(this.ucGoodStoreEdit1);
            this.tbGStoreListAdd.Location = new System.Drawing.Point(4, 22);
            this.tbGStoreListAdd.Name = "tbGStoreListAdd";
            this.tbGStoreListAdd.Padding = new System.Windows.Forms.Padding(3);
            this.tbGStoreListAdd.Size = new System.Drawing.Size(1008, 638);
            this.tbGStoreListAdd.TabIndex = 0;
            this.tbGStoreListAdd.Text = "常用药库添加";
            this.tbGStoreListAdd.UseVisualStyleBackColor = true;
            // 
            // ucGoodStoreEdit1
            // 
            this.ucGoodStoreEdit1.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodStoreEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGoodStoreEdit1.Flag = 0;
            this.ucGoodStoreEdit1.IsLoadUse = true;
            this.ucGoodStoreEdit1.Location = new System.Drawing.Point(3, 3);
            this.ucGoodStoreEdit1.Model = null;
            this.ucGoodStoreEdit1.Name = "ucGoodStoreEdit1";
            this.ucGoodStoreEdit1.Size = new System.Drawing.Size(1002, 632);
            this.ucGoodStoreEdit1.TabIndex = 0;
            // 
            // tbGStoreMain
            // 
            this.tbGStoreMain.Controls.Add(this.ucGoodStoreMain1);
            this.tbGStoreMain.Location = new System.Drawing.Point(4, 22);
            this.tbGStoreMain.Name = "tbGStoreMain";
            this.tbGStoreMain.Padding = new System.Windows.Forms.Padding(3);
            this.tbGStoreMain.Size = new System.Drawing.Size(1008, 638);
            this.tbGStoreMain.TabIndex = 1;
            this.tbGStoreMain.Text = "常用药库管理及查询";
            this.tbGStoreMain.UseVisualStyleBackColor = true;
            // 
            // ucGoodStoreMain1
            // 
            this.ucGoodStoreMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGoodStoreMain1.Location = new System.Drawing.Point(3, 3);
            this.ucGoodStoreMain1.Name = "ucGoodStoreMain1";
            this.ucGoodStoreMain1.Size = new System.Drawing.Size(1002, 632);
            this.ucGoodStoreMain1.TabIndex = 0;
            // 
            // tbGStoreList
            // 
            this.tbGStoreList.Controls.Add(this.ucGoodStoreList1);
            this.tbGStoreList.Location = new System.Drawing.Point(4, 22);
            this.tbGStoreList.Name = "tbGStoreList";
            this.tbGStoreList.Padding = new System.Windows.Forms.Padding(3);
            this.tbGStoreList.Size = new System.Drawing.Size(1008, 638);
            this.tbGStoreList.TabIndex = 2;
            this.tbGStoreList.Text = "常用药库明细";
            this.tbGStoreList.UseVisualStyleBackColor = true;
            // 
            // ucGoodStoreList1
            // 
            this.ucGoodStoreList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGoodStoreList1.Location = new System.Drawing.Point(3, 3);
            this.ucGoodStoreList1.Name = "ucGoodStoreList1";
            this.ucGoodStoreList1.Size = new System.Drawing.Size(1002, 632);
            this.ucGoodStoreList1.TabIndex = 0;
            // 
            // FrmGoodStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 723);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmGoodStore";
            this.Text = "常用药库";
            this.Load += new System.EventHandler(this.FrmGoodStore_Load);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tbGStoreListAdd.ResumeLayout(false);
            this.tbGStoreMain.ResumeLayout(false);
            this.tbGStoreList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
