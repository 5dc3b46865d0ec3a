/*
 * Edits one stocktake sheet. LoadEdit either opens a new sheet numbered from the PD prefix and
 * register number or reads the existing sheet's lines, then fills the header and grid and locks
 * them once the sheet is audited. Batches ticked in the frmNExistBatch dialog become new lines,
 * and editing a counted quantity recomputes that line's differences. Save recomputes and renumbers
 * every line, totals the header, and writes the header before the lines. Audit saves first, then
 * calls the service's Audit, rereads the header, clears frmChk.mainModel and reloads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.Chk
{
    /// <summary>
    /// 盘点登记 (the first tab of frmChk): a new stocktake sheet, or the one frmChk.mainModel names; the batches
    /// to count are picked in frmNExistBatch, the counted quantities typed into the grid, then the sheet is
    /// saved (JXC_Trd_ChkService.AddChkMain/UpdateChkMain, SaveChkList) and audited (Audit: stock follows the count).
    /// </summary>
    public class UcChkEdit : UserControl
    {
        /// <summary>
        /// 当前盘点单；为空时 LoadEdit 开一张新单
        /// </summary>
        public JXC_Trd_ChkMain mainModel { get; set; }

        private readonly JXC_Trd_ChkService chkService = new JXC_Trd_ChkService();
        private readonly CommonService commonService = new CommonService();
        /// <summary>
        /// Lines of the current sheet in display order. The grid is bound to this list, so a row
        /// index is also a list index, which CellEndEdit relies on.
        /// </summary>
        private List<JXC_Trd_ChkList> chkList = new List<JXC_Trd_ChkList>();
        /// <summary>
        /// True until the header has been inserted once; Save uses it to choose AddChkMain over
        /// UpdateChkMain and clears it after a successful insert, so a second save updates instead
        /// of inserting again.
        /// </summary>
        private bool isNew;

        public UcChkEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入盘点单：已有单据读其明细，否则开新单（PD+机号）
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                JXC_S_User user = Global.GetInstance().UserInfo;
                isNew = mainModel == null;
                if (isNew)
                {
                    // Largest ChkNo under the prefix, from which GetBillNo derives the next
                    // number; register 3 gives the prefix PD03 through the D2 format.
                    object maxNo = commonService.GetMaxBillNo("PD" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Trd_ChkMain", "ChkNo");
                    DateTime now = commonService.GetNow();
                    mainModel = new JXC_Trd_ChkMain()
                    {
                        ChkNo = CommonHandle.GetBillNo("PD" + Global.GetInstance().RegisterNo.ToString("D2"), maxNo.ToString()),
                        ChkTime = now,
                        MakeTime = now,
                        ChkType = Global.Chk_Part,
                        MakerID = user.ID,
                        MakerName = user.UserName,
                        ChkStaffID = user.ID,
                        ChkStaffName = user.UserName
                    };
                    chkList = new List<JXC_Trd_ChkList>();
                }
                else
                {
                    chkList = chkService.GetChkList(string.Format("ChkNo='{0}'", mainModel.ChkNo.Replace("'", "''")), "ChkSqo");
                }
                lbChkNo.Text = mainModel.ChkNo;
                // ChkType 1 selects the second entry (全盘), any other value the first; Save maps
                // the index back through Global.Chk_ALL and Global.Chk_Part.
                cbChkType.SelectedIndex = mainModel.ChkType == 1 ? 1 : 0;
                txtRemark.Text = mainModel.Remark;
                lbChkState.Text = mainModel.ChkState ? "已审核" : "未审核";
                // An audited sheet is shown read-only.
                SetEnable(!mainModel.ChkState);
                BindList();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "载入盘点单出错!", ex, true);
            }
        }

        private void SetEnable(bool editable)
        {
            btnAddBatch.Enabled = editable;
            btnSave.Enabled = editable;
            btnAudit.Enabled = editable;
            cbChkType.Enabled = editable;
            dgvChkList.ReadOnly = !editable;
        }

        private void BindList()
        {
            // Reset to null first so that rebinding the same list instance refreshes the rows.
            dgvChkList.DataSource = null;
            dgvChkList.DataSource = chkList;
            foreach (DataGridViewColumn col in dgvChkList.Columns)
            {
                // Only the counted quantities and the remark stay editable; every other column is
                // computed or copied from the batch.
                col.ReadOnly = col.Name != "ActualQty" && col.Name != "ActualRetailQty" && col.Name != "Remark";
            }
            decimal total = 0;
            foreach (JXC_Trd_ChkList item in chkList)
            {
                total += item.DiffTotalAmt;
            }
            lbDiffTotal.Text = string.Format("盈亏金额：{0:0.00}", total);
        }

        /// <summary>
        /// 选择未盘批次：frmNExistBatch 中勾选的批次加入本单
        /// </summary>
        private void btnAddBatch_Click(object sender, EventArgs e)
        {
            frmNExistBatch frm = new frmNExistBatch();
            frm.Model = mainModel;
            // the dialog's 选择 column (which its Load makes editable) is hidden where it only lists the batches left out
            frm.dgvMsg.Columns[0].Visible = true;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            foreach (DataGridViewRow row in frm.dgvMsg.Rows)
            {
                // EditedFormattedValue includes a tick not yet committed to the cell; rows not
                // bound to a batch are skipped.
                if (Convert.ToBoolean(row.Cells[0].EditedFormattedValue) && row.DataBoundItem is JXC_Good_BatchEx)
                {
                    JXC_Trd_ChkList item = chkService.ConvertToChk(mainModel.ChkNo, (JXC_Good_BatchEx)row.DataBoundItem);
                    item.IsSelectBatch = true;
                    chkList.Add(item);
                }
            }
            BindList();
        }

        /// <summary>
        /// 实盘数量改变后重算差异及金额（同 ConvertToChk）
        /// </summary>
        private void dgvChkList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= chkList.Count)
            {
                return;
            }
            // The row index maps straight to chkList because the grid is bound to that list in
            // order.
            Recount(chkList[e.RowIndex]);
            // bound again once the grid has finished with the edit (Enter still moves its current cell)
            BeginInvoke(new Action(BindList));
        }

        /// <summary>
        /// Whole units are valued at Price, loose units at ActualPrice. Example: SysQty 10,
        /// ActualQty 8, Price 5, SysRetailQty 0, ActualRetailQty 3, ActualPrice 0.5 gives DiffQty
        /// -2, DiffRetailQty 3, DiffTotalAmt -10 + 1.5 = -8.5 and TotalAmt 40 + 1.5 = 41.5.
        /// </summary>
        public static void Recount(JXC_Trd_ChkList item)
        {
            item.DiffQty = item.ActualQty - item.SysQty;
            item.DiffRetailQty = item.ActualRetailQty - item.SysRetailQty;
            item.DiffTotalAmt = item.DiffQty * item.Price + item.DiffRetailQty * item.ActualPrice;
            item.TotalAmt = item.ActualQty * item.Price + item.ActualRetailQty * item.ActualPrice;
        }

        private bool Save()
        {
            // Commits the cell being edited so its value reaches the bound line before the totals
            // are taken.
            dgvChkList.EndEdit();
            mainModel.ChkType = cbChkType.SelectedIndex == 1 ? Global.Chk_ALL : Global.Chk_Part;
            mainModel.Remark = txtRemark.Text.Trim();
            decimal total = 0, diffTotal = 0;
            for (int i = 0; i < chkList.Count; i++)
            {
                Recount(chkList[i]);
                // Lines are renumbered 1, 2, 3… on every save, which is the ChkSqo order LoadEdit
                // reads them back in.
                chkList[i].ChkSqo = (i + 1).ToString();
                total += chkList[i].TotalAmt;
                diffTotal += chkList[i].DiffTotalAmt;
            }
            mainModel.TotalAmt = total;
            mainModel.DiffTotalAmt = diffTotal;
            // The header is written first and the lines only if that succeeds; a failed header
            // write leaves isNew unchanged.
            bool ok = isNew ? chkService.AddChkMain(mainModel) : chkService.UpdateChkMain(mainModel);
            if (ok)
            {
                isNew = false;
                ok = chkService.SaveChkList(mainModel.ChkNo, chkList);
            }
            return ok;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Save())
                {
                    CommonUtil.ShowInformation("保存成功！");
                    LoadEdit();
                }
                else
                {
                    CommonUtil.ShowError("保存失败！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "保存盘点单出错!", ex, true);
            }
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // Short-circuit order: a declined question returns before anything is saved, and a
                // failed save stops the audit.
                if (!CommonUtil.ShowQuestion("审核后库存将按实盘数量调整，是否审核？") || !Save())
                {
                    return;
                }
                JXC_S_User user = Global.GetInstance().UserInfo;
                mainModel.AuditorID = user.ID;
                mainModel.AuditorName = user.UserName;
                chkService.Audit(mainModel, chkList);
                // Reread from the database so LoadEdit shows the header as stored after the audit,
                // including its ChkState, which decides whether the sheet is locked.
                mainModel = chkService.GetChkMainModel(mainModel.ChkNo);
                frmChk.mainModel = null;
                LoadEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "审核盘点单出错!", ex, true);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clearing both this control's model and frmChk's makes LoadEdit start a new sheet.
            mainModel = null;
            frmChk.mainModel = null;
            LoadEdit();
        }

        private Label lbChkNo;
        private Label lbChkState;
        private Label lbDiffTotal;
        private ComboBox cbChkType;
        private TextBox txtRemark;
        private Button btnNew;
        private Button btnAddBatch;
        private Button btnSave;
        private Button btnAudit;
        private DataGridView dgvChkList;

        private void InitializeComponent()
        {
            this.lbChkNo = new Label() { AutoSize = true, Left = 70, Top = 10 };
            this.lbChkState = new Label() { AutoSize = true, Left = 680, Top = 10 };
            this.lbDiffTotal = new Label() { AutoSize = true, Left = 780, Top = 10 };
            this.cbChkType = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Left = 250, Top = 6, Width = 100 };
            this.cbChkType.Items.AddRange(new object[] { "部分盘点", "全盘" });
            this.txtRemark = new TextBox() { Left = 410, Top = 6, Width = 250 };
            this.btnNew = new Button() { Text = "新增", Left = 6, Top = 34 };
            this.btnAddBatch = new Button() { Text = "选择批次", Left = 90, Top = 34 };
            this.btnSave = new Button() { Text = "保存", Left = 174, Top = 34 };
            this.btnAudit = new Button() { Text = "审核", Left = 258, Top = 34 };
            this.btnNew.Click += btnNew_Click;
            this.btnAddBatch.Click += btnAddBatch_Click;
            this.btnSave.Click += btnSave_Click;
            this.btnAudit.Click += btnAudit_Click;
            Panel pnlTop = new Panel() { Dock = DockStyle.Top, Height = 64 };
            pnlTop.Controls.AddRange(new Control[] {
                new Label() { Text = "盘点单号：", AutoSize = true, Left = 6, Top = 10 }, this.lbChkNo,
                new Label() { Text = "盘点方式：", AutoSize = true, Left = 190, Top = 10 }, this.cbChkType,
                new Label() { Text = "备注：", AutoSize = true, Left = 370, Top = 10 }, this.txtRemark,
                this.lbChkState, this.lbDiffTotal, this.btnNew, this.btnAddBatch, this.btnSave, this.btnAudit });
            this.dgvChkList = new DataGridView() { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, Name = "dgvChkList" };
            string[,] cols = {
                { "GoodCode", "商品编号" }, { "GoodName", "商品名称" }, { "Style", "规格" }, { "Factory", "生产企业" },
                { "BatchNo", "批号" }, { "SysQty", "账面数量" }, { "ActualQty", "实盘数量" }, { "DiffQty", "盈亏数量" },
                { "SysRetailQty", "账面拆零数量" }, { "ActualRetailQty", "实盘拆零数量" }, { "DiffRetailQty", "拆零盈亏数量" },
                { "Price", "进价" }, { "DiffTotalAmt", "盈亏金额" }, { "Remark", "备注" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                this.dgvChkList.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = cols[i, 0], Name = cols[i, 0], HeaderText = cols[i, 1] });
            }
            this.dgvChkList.CellEndEdit += dgvChkList_CellEndEdit;
            this.Controls.Add(this.dgvChkList);
            this.Controls.Add(pnlTop);
            this.Name = "UcChkEdit";
            this.Size = new System.Drawing.Size(960, 431);
        }
    }
}
