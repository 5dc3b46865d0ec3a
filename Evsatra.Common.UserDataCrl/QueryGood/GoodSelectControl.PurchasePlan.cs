/*
 * Adds GoodSelectControl's purchase-plan mode. The typed code is searched on the chain platform,
 * and one result is chosen by exact match, by being the only result, or by the user in a pop-up
 * list. The choice is stored in ModelRemote, goodCode and the text box before
 * AfterPurchasePlanSelect runs. IsHaveStock and ModelRemote are set from outside the control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using EvsaTra.Base.Busi.Api.Chain;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    public partial class GoodSelectControl
    {
        /// <summary>
        /// 是否只查询有库存的商品, handed to frmQueryGood.isHaveStock (set by the forms' designers)
        /// </summary>
        public bool IsHaveStock { get; set; }

        /// <summary>
        /// 连锁平台选中的商品 (set by the forms' designers)
        /// </summary>
        public ChainApiSelectProductInfoReturn ModelRemote { get; set; }

        /// <summary>
        /// 采购计划选品 (053 UcPurchasePlanEdit): the typed code is looked up among the chain head office's goods
        /// (ChainApiElralorService.SelectGoodInfo) instead of the local ones; the pick goes to ModelRemote and
        /// AfterPurchasePlanSelect runs.
        /// </summary>
        public bool IsPurchasePlan { get; set; }

        /// <summary>
        /// Runs after a successful pick, once ModelRemote and the code are already set. When it is
        /// null nothing is called.
        /// </summary>
        public Action AfterPurchasePlanSelect { get; set; }

        private bool SelectPurchasePlanGood()
        {
            // The code is trimmed and then escaped with Uri.EscapeDataString because it is sent to
            // the platform service. A null reply or a null Data is treated as no results.
            string code = this.txtGoodCode.Text.Trim();
            ChainApiReturnDataSelectGood data;
            ChainApiElralorService.SelectGoodInfo(Global.GetInstance().CorpInfo.CorpCode, Uri.EscapeDataString(code), "", 20, 1, 0, out data);
            List<ChainApiSelectProductInfoReturn> goods = data == null || data.Data == null ? new List<ChainApiSelectProductInfoReturn>() : data.Data.ToList();
            // An exact spid match wins, then a single result, and only then the user's choice. For
            // example, typing "100" with results "1001" and "100" takes "100" without asking.
            ChainApiSelectProductInfoReturn good = goods.FirstOrDefault(g => g.spid == code) ?? (goods.Count == 1 ? goods[0] : PickRemoteGood(goods));
            if (good == null)
            {
                // The warning appears only when nothing was found. A cancelled choice returns
                // false silently, and the earlier pick stays.
                if (goods.Count == 0)
                {
                    CommonUtil.ShowWarning("找不到商品！");
                }
                return false;
            }
            // State is set before the callback so that AfterPurchasePlanSelect reads the new good.
            this.ModelRemote = good;
            this.goodCode = good.spid;
            this.txtGoodCode.Text = good.spid;
            AfterPurchasePlanSelect?.Invoke();
            return true;
        }

        /// <summary>
        /// Several platform goods matched: the user picks one from a list (null when cancelled).
        /// </summary>
        private static ChainApiSelectProductInfoReturn PickRemoteGood(List<ChainApiSelectProductInfoReturn> goods)
        {
            // An empty list returns null without opening a form.
            if (goods.Count == 0) return null;
            using (Form frm = new Form { Text = "商品选择", Size = new System.Drawing.Size(640, 400), StartPosition = FormStartPosition.CenterParent })
            {
                DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "spid", HeaderText = "商品编码", Width = 100 });
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "spmch", HeaderText = "商品名称", Width = 180 });
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "shpgg", HeaderText = "规格", Width = 120 });
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "shpchd", HeaderText = "产地", Width = 160 });
                dgv.DataSource = goods;
                // A double-click on a data row or the Enter key sets DialogResult, which closes
                // the modal form as OK.
                dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) frm.DialogResult = DialogResult.OK; };
                dgv.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) frm.DialogResult = DialogResult.OK; };
                frm.Controls.Add(dgv);
                // The grid is bound to goods in list order, so the current row's index is also its
                // index in goods. Closing in any other way gives null, and the using block
                // disposes the form.
                return frm.ShowDialog() == DialogResult.OK && dgv.CurrentRow != null ? goods[dgv.CurrentRow.Index] : null;
            }
        }
    }
}
