/*
 * Hosts the loss/overflow register in three tabs and reloads the matching control each time a tab
 * is selected. The edit tab is rebuilt from the latest record both when the form loads and
 * whenever that tab is chosen again. An audited latest record opens as a new entry, and an
 * unaudited one opens for further editing. currentPageIndex records the tab last selected.
 */
using System;
using System.Windows.Forms;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.LO
{
    /// <summary>
    /// 损溢管理: the tabbed host of the loss/overflow register (UcLOEdit), its header records (UcLOMain)
    /// and its lines (UcLOList), laid out like the other trade hosts (frmDestroy, frmSpotCheck).
    /// </summary>
    public class frmLO : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        /// <summary>
        /// 当前头页为:0编辑页，1总信息管理页，2明细页
        /// </summary>
        private int currentPageIndex = 0;

        /// <summary>
        /// A single service instance for the form's lifetime; only LoadLastEdit uses it.
        /// </summary>
        JXC_Trd_LOService service = new JXC_Trd_LOService();

        public frmLO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑页载入最近的损溢单：已审核的开新单(Flag 0)，未审核的续编(Flag 1)
        /// </summary>
        private void LoadLastEdit()
        {
            // When there is no record, Model and Flag keep whatever they held before.
            JXC_Trd_LOMain model = service.GetLastLOMainModel();
            if (model != null)
            {
                ucLOEdit1.Model = model;
                ucLOEdit1.Flag = model.ChkState ? 0 : 1;
            }
            // LoadEdit runs in every case, so the edit tab is rebuilt even when no record exists.
            ucLOEdit1.LoadEdit();
        }

        private void frmLO_Load(object sender, EventArgs e)
        {
            LoadLastEdit();
        }

        private void tcEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every visit to a tab reloads it. An index outside 0 to 2 loads nothing.
            currentPageIndex = tcLO.SelectedIndex;
            if (currentPageIndex == 0)
            {
                LoadLastEdit();
            }
            else if (currentPageIndex == 1)
            {
                ucLOMain1.LoadMain();
            }
            else if (currentPageIndex == 2)
            {
                ucLOList1.LoadList();
            }
        }

        private System.ComponentModel.IContainer components = null;
        private TabControl tcLO;
        private TabPage tpEdit;
        private TabPage tpMain;
        private TabPage tpDetail;
        private UcLOEdit ucLOEdit1;
        private UcLOMain ucLOMain1;
        private UcLOList ucLOList1;

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the base form disposes its child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tabs fill the form. Tab changes and the Load event are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcLO = new TabControl();
            this.tpEdit = new TabPage();
            this.tpMain = new TabPage();
            this.tpDetail = new TabPage();
            this.ucLOEdit1 = new UcLOEdit();
            this.ucLOMain1 = new UcLOMain();
            this.ucLOList1 = new UcLOList();
            this.tcLO.SuspendLayout();
            this.SuspendLayout();
            this.tcLO.Controls.Add(this.tpEdit);
            this.tcLO.Controls.Add(this.tpMain);
            this.tcLO.Controls.Add(this.tpDetail);
            this.tcLO.Dock = DockStyle.Fill;
            this.tcLO.Name = "tcLO";
            this.tcLO.SelectedIndexChanged += new EventHandler(this.tcEdit_SelectedIndexChanged);
            this.tpEdit.Controls.Add(this.ucLOEdit1);
            this.tpEdit.Name = "tpEdit";
            this.tpEdit.Text = "损溢登记";
            this.tpEdit.UseVisualStyleBackColor = true;
            this.tpMain.Controls.Add(this.ucLOMain1);
            this.tpMain.Name = "tpMain";
            this.tpMain.Text = "损溢总信息管理及查询";
            this.tpMain.UseVisualStyleBackColor = true;
            this.tpDetail.Controls.Add(this.ucLOList1);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Text = "损溢明细";
            this.tpDetail.UseVisualStyleBackColor = true;
            this.ucLOEdit1.Dock = DockStyle.Fill;
            this.ucLOEdit1.Name = "ucLOEdit1";
            this.ucLOMain1.Dock = DockStyle.Fill;
            this.ucLOMain1.Name = "ucLOMain1";
            this.ucLOList1.Dock = DockStyle.Fill;
            this.ucLOList1.Name = "ucLOList1";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 431);
            this.Controls.Add(this.tcLO);
            this.Name = "frmLO";
            this.ShowInTaskbar = false;
            this.Text = "损溢管理";
            this.Load += new EventHandler(this.frmLO_Load);
            this.tcLO.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
