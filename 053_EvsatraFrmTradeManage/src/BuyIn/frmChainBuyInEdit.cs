/*
 * Lets the user pick chain delivery orders from the server and lock one for stock-in. The selected
 * radio button sets a state code (10, 15 or 20), and with the date range it drives GetMainData.
 * GetMainData fills the main grid, then loads the current order's items through dgvBuyMain_Click
 * into chainBuyMain and chainBuyLists. Locking and unlocking both go through DoWorkAudit, which
 * sends the new state to the server; a successful lock stores the order number in chainOrderNo and
 * ends the dialog with OK. Items with fractional quantities block locking until they are converted
 * to retail units by btnAKeyRetail_Click.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api.ElralorServer;
using DevExpress.XtraEditors;
using Evsatra.Common.SysCommon;
using EvsaTra.Base.Busi.Api;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    public partial class frmChainBuyInEdit : Evsatra.Frm.AppForm.BaseFormNew
    {
        /// <summary>
        /// 连锁订单号
        /// </summary>
        public string chainOrderNo { get; set; }

        /// <summary>
        /// 临时连锁主单
        /// </summary>
        public ChainBuyMain chainBuyMain { get; set; }

        /// <summary>
        /// 临时连锁明细
        /// </summary>
        public List<ChainBuyList> chainBuyLists { get; set; }

        /// <summary>
        /// Local buy-in service. DoWorkAudit uses it only to check whether a local buy record
        /// already carries this chain order number.
        /// </summary>
        JXC_Trd_BuyInService buyInService = new JXC_Trd_BuyInService();

        public frmChainBuyInEdit()
        {
            InitializeComponent();
        }
        private void frmChainBuyInEdit_Load(object sender, EventArgs e)
        {
            // The default range runs from one month ago to now. Load runs before Shown, so these
            // dates are in place for the first query that frmChainBuyInEdit_Shown starts.
            dtpStartData.Value = DateTime.Now.AddMonths(-1);
            dtpEndDate.Value = DateTime.Now;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetMainData();
        }

        /// <summary>
        /// 获取连锁配送主表数据
        /// </summary>
        private void GetMainData()
        {
            DevExpress.Utils.WaitDialogForm waitFrom = new DevExpress.Utils.WaitDialogForm("正在加载主单数据...", "提示", new Size(200, 50), this.TopLevelControl as Form);
            waitFrom.Show();
            // Maps the selected radio to the server state code: 20 for audited, 10 for unaudited,
            // 15 for extracted but unaudited. If none is checked, 0 is sent.
            int checkState = 0;
            if (radioAudit.Checked) checkState = 20;
            else if (radioNoAudit.Checked) checkState = 10;
            else if (radioLocked.Checked) checkState = 15;
            BackResult<List<ChainBuyMain>> backResult;
            bool success = ApiElralorServer.GetChainBuyMain(Evsatra.Common.SysCommon.Global.GetInstance().CorpInfo.CorpCode, checkState, dtpStartData.Value, dtpEndDate.Value, out backResult);
            if (success && backResult.Data != null && backResult.Data.Count > 0)
            {
                // Sorts newest first by rq, then renumbers ID as 1, 2, 3 so the 序号 column, which
                // is bound to ID, follows this order. For example, orders dated on days 3, 1 and 2
                // get IDs 1, 3 and 2.
                var buyMain = backResult.Data.OrderByDescending(a => a.rq).ToList();
                int i = 1;
                buyMain.ForEach(main =>
                {
                    main.ID = i;
                    i++;
                });
                dgvBuyMain.DataSource = buyMain;
                // After binding, loads the items of whatever row the grid made current, so the
                // detail grid matches the first order shown.
                waitFrom.Close();
                dgvBuyMain_Click(null, null);
            }
            else
            {
                waitFrom.Close();
                // On failure or an empty result both grids are cleared, but chainBuyMain and
                // chainBuyLists keep the last loaded order.
                dgvBuyMain.DataSource = null;
                dgvBuyList.DataSource = null;
                MessageBox.Show("无数据!");
            }
            // Runs on both paths, so the buttons always match the selected filter.
            SetBtnShow();
        }

        private void SetBtnShow()
        {
            // Locking is offered only for unaudited orders and unlocking only for locked ones; the
            // audited view allows neither.
            if (radioNoAudit.Checked)
            {
                btnAudit.Enabled = true;
                btnUnLockState.Enabled = false;
            }
            else if (radioLocked.Checked)
            {
                btnAudit.Enabled = false;
                btnUnLockState.Enabled = true;
            }
            else
            {
                btnAudit.Enabled = false;
                btnUnLockState.Enabled = false;
            }
        }

        //审核
        private void btnAudit_Click(object sender, EventArgs e)
        {
            // An item counts as fractional when Quantity is greater than its truncation, for
            // example 2.5 > 2. The items are reloaded when they do not belong to the current order,
            // and the audit stops if they still cannot be loaded. With no order selected, a null
            // chainBuyLists skips this check.
            var current = (dgvBuyMain.DataSource != null && dgvBuyMain.CurrentRow != null) ? dgvBuyMain.GetModelByRow<ChainBuyMain>(dgvBuyMain.CurrentRow) : null;
            if (current != null && (chainBuyMain == null || chainBuyMain.OrderNo != current.OrderNo)) dgvBuyMain_Click(null, null);
            if (current != null && (chainBuyMain == null || chainBuyMain.OrderNo != current.OrderNo))
            {
                MessageBox.Show("未能加载当前订单明细，请重试！");
                return;
            }
            if (chainBuyLists != null && chainBuyLists.Where(a => a.Quantity > (int)a.Quantity).ToList().Count > 0)
            {
                MessageBox.Show("当前明细有小数，请转换后审核！");
            }
            else
                DoWorkAudit(15); //锁定审核
        }

        //Main点击
        private void dgvBuyMain_Click(object sender, EventArgs e)
        {
            // Loads only when exactly one row is selected. The main grid uses full-row selection
            // with MultiSelect off.
            if (dgvBuyMain.DataSource != null && dgvBuyMain.Rows.Count > 0)
            {
                if (dgvBuyMain.SelectedRows.Count == 1)
                {
                    WaitDialogForm waitFrom = new DevExpress.Utils.WaitDialogForm("正在加载明细数据...", "提示", new Size(200, 50), this.TopLevelControl as Form);
                    waitFrom.Show();
                    var main = dgvBuyMain.GetModelByRow<ChainBuyMain>(dgvBuyMain.CurrentRow);
                    BackResult<List<ChainBuyList>> listBackResult;
                    bool success = ApiElralorServer.GetChainBuyList(main.OrderNo, out listBackResult);
                    // If the item call fails or returns nothing, the detail grid and the cached
                    // order stay as they were.
                    if (success && listBackResult.Data != null && listBackResult.Data.Count > 0)
                    {
                        var list = listBackResult.Data;
                        int i = 1;
                        list.ForEach(li =>
                        {
                            li.ID = i;
                            i++;
                        });
                        dgvBuyList.DataSource = list;
                        // These cached values are what btnAudit_Click compares against the current
                        // row and what btnAKeyRetail_Click converts.
                        chainBuyMain = main;
                        chainBuyLists = list;

                        ChainBuyList resultList = list.FirstOrDefault(a => a.Quantity > (int)a.Quantity);

                        // Fractional items are flagged IsCanRetail and the one-click retail button
                        // is shown only in the unaudited view; every other case hides the button.
                        if (resultList != null && radioNoAudit.Checked)
                        {
                            chainBuyLists.ForEach(li =>
                            {
                                if (li.Quantity > (int)li.Quantity)
                                    li.IsCanRetail = true;
                            });
                            btnAKeyRetail.Visible = true;
                        }
                        else
                        {
                            btnAKeyRetail.Visible = false;
                        }
                        ShowGridBackGroundRed();
                    }
                    waitFrom.Close();
                }
            }
        }

        //格式化状态
        private void dgvBuyMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 4 is the State column. Codes other than 10, 15 and 20 are shown unchanged.
            if (e.ColumnIndex == 4)
            {
                int value = Convert.ToInt32(e.Value);
                if (value == 10) { e.Value = "未审核"; e.CellStyle.ForeColor = Color.Red; }
                else if (value == 15) { e.Value = "提取未审核"; e.CellStyle.ForeColor = Color.Orange; }
                else if (value == 20) { e.Value = "已审核"; e.CellStyle.ForeColor = Color.Green; }
            }
        }

        private void frmChainBuyInEdit_Shown(object sender, EventArgs e)
        {
            // The first query runs here rather than through radioNoAudit, because its Checked
            // value is set before its CheckedChanged handler is attached.
            btnSearch_Click(null, null);
        }

        private void btnUnLockState_Click(object sender, EventArgs e)
        {
            DoWorkAudit(10); //解锁为未确认
        }

        /// <summary>
        /// 审核或锁定
        /// </summary>
        /// <param name="state">10-未提取-未审核  15-已提取未审核  20-已提取已审核</param>
        private void DoWorkAudit(int state)
        {
            // Needs a selected main row; the action then applies to CurrentRow.
            if (dgvBuyMain.DataSource == null || dgvBuyMain.Rows.Count == 0 || dgvBuyMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选中一行进行操作！");
                return;
            }

            string titleCn = state == 10 ? "解锁审核，解锁后可重新发起审核。" : "锁定审核后将操作入库。";
            if (MessageBox.Show("确定是否要" + titleCn, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var main = dgvBuyMain.GetModelByRow<ChainBuyMain>(dgvBuyMain.CurrentRow);
                if (state == 10) //恢复为未提取状态时判断订单本地是否已生成
                {
                    // If a local buy record already carries this chain order number, the order
                    // exists locally, so unlocking is refused and the list is reloaded.
                    JXC_Trd_BuyMain buyModel = buyInService.GetBuyMainModelByChainOrderNo(main.OrderNo);
                    if (buyModel != null && !string.IsNullOrEmpty(buyModel.ChainOrderNo))
                    {
                        MessageBox.Show("该订单本地已存在，无法恢复为未审核状态！");
                        GetMainData();
                        return;
                    }

                    //判断状态是否被变更
                    BackResult<System.Data.DataTable> backResultDt;
                    bool success1 = ApiElralorServer.GetChainMainState(main.OrderNo, out backResultDt);
                    // Rechecks the server state because the grid may be stale. Only a first-cell
                    // value of "20" blocks the unlock; a failed or empty state query lets it
                    // continue.
                    if (success1 && backResultDt != null && backResultDt.Data != null && backResultDt.Data.Rows.Count > 0)
                    {
                        string billState = backResultDt.Data.Rows[0][0].ToString();
                        if (billState == "20")
                        {
                            MessageBox.Show("该订单已被审核，无法恢复为未审核状态！");
                            GetMainData();
                            return;
                        }
                    }
                }

                BackResult<bool> backResultBool;
                bool success = ApiElralorServer.SetChainBuyAudit(main.OrderNo, state, out backResultBool);
                if (success && backResultBool.Data)
                {
                    // Setting DialogResult closes a form shown with ShowDialog, which hands
                    // chainOrderNo to the caller; no reload is done on this path.
                    if (state == 15) //锁定审核
                    {
                        chainOrderNo = main.OrderNo;
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("状态解锁成功！");
                        GetMainData();
                    }
                }
                else
                {
                    MessageBox.Show(state == 10 ? "解锁审核失败" : "审核失败！");
                }
            }
        }

        /// <summary>
        /// Each radio handler fires both for the button losing the check and for the one gaining
        /// it, so only the newly checked one reloads.
        /// </summary>
        private void radioNoAudit_CheckedChanged(object sender, EventArgs e)
        {
            if (radioNoAudit.Checked) GetMainData();
        }

        private void radioLocked_CheckedChanged(object sender, EventArgs e)
        {
            if (radioLocked.Checked) GetMainData();
        }

        private void radioAudit_CheckedChanged(object sender, EventArgs e)
        {
            if (radioAudit.Checked) GetMainData();
        }

        private void dgvBuyMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-click locks only in the unaudited view, going through the same checks as the
            // audit button.
            if (radioNoAudit.Checked) btnAudit_Click(null, null);
        }

        private void dgvBuyList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 11 is IsCanRetail. A null value shows as empty, otherwise as 是 or 否.
            if (e.ColumnIndex == 11)
            {
                if (e.Value == null)
                {
                    e.Value = "";
                }
                else
                {
                    bool value = Convert.ToBoolean(e.Value);
                    if (value)
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
            }
        }

        //一键拆零
        private void btnAKeyRetail_Click(object sender, EventArgs e)
        {
            // Worked example: Quantity 2.5, RetailRate 10 and Price 30 become Quantity 25, Price 3
            // and Unit = RetailUnit. A RetailRate of 0, or one that fails to parse, is treated as
            // 1, which keeps the numbers but still swaps the unit. A Price that fails to parse
            // becomes 0.
            foreach (var li in chainBuyLists)
            {
                bool.TryParse(li?.IsCanRetail.ToString(), out bool IsCanRetail);
                int.TryParse(li?.RetailRate.ToString(), out int retailRate);
                if (retailRate == 0) retailRate = 1;
                decimal.TryParse(li?.Price?.ToString(), out decimal price);

                // The fractional test covers the whole list and is evaluated again for each item,
                // so an item is converted only while some item in the list still has a fraction.
                if (IsCanRetail && chainBuyLists.Where(a => a.Quantity > (int)a.Quantity).ToList().Count > 0)
                {
                    li.Quantity = li.Quantity * retailRate;
                    li.Price = price / retailRate;
                    li.Unit = li.RetailUnit;
                }
            }
            // Setting DataSource to null first makes the grid rebind the same list and show the
            // changed values.
            dgvBuyList.DataSource = null;
            dgvBuyList.DataSource = chainBuyLists;

            ShowGridBackGroundGreen();
        }

        /// <summary>
        /// 给可转换列标绿
        /// </summary>
        private void ShowGridBackGroundGreen()
        {
            // After the rebind, each row flagged IsCanRetail is tinted green.
            for (int i = 0; i < dgvBuyList.Rows.Count; i++)
            {
                if ((bool)dgvBuyList.Rows[i].Cells["IsCanRetail"].Value)
                {
                    dgvBuyList.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// 给可小数列标红
        /// </summary>
        private void ShowGridBackGroundRed()
        {
            for (int i = 0; i < dgvBuyList.Rows.Count; i++)
            {
                // Reads Quantity from the cell as a decimal. A row turns pink when it has a
                // fractional part, for example 2.5 > 2.
                decimal quantity = (decimal)dgvBuyList.Rows[i].Cells["Quantity"].Value;

                if (quantity > (int)quantity)
                {
                    dgvBuyList.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                }
            }
        }
    }
}
