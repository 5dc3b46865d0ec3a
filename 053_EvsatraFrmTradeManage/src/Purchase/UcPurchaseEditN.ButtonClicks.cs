/*
 * Handles the buttons and context menu of the purchase-order editor. Auditing checks the grid
 * lines, the supplier's principal dates, the user's permission and each row's validation result.
 * It then recomputes line amounts, submits the lines with PickOrderInfoInsert, audits the main
 * record, may notify the chain server, and resets the form for a new order. The other handlers set
 * up columns, edit, delete or clear lines, extract an order, pick a supplier and save the main
 * record. They share listServerOrders, PurchaseMainModel and the grid's bound list, which holds a
 * single null placeholder when it has no lines. Extraction requires a chosen supplier and a saved
 * main record first.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using EvsaTra.Base.Busi.Api.Chain;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using Evsatra.Common.UserDataCrl.SetCol;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using Newtonsoft.Json;
using Evsatra.Base.DrugCode;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcPurchaseEditN : UserControl
    {
        #region 采购审核

        /// <summary>
        /// 采购审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            // An empty grid is bound to a list whose only element is null, so a null first element
            // means there are no lines and the audit stops silently.
            var mainList = gridViewData.DataSource as List<JXC_Trd_PurchaseList>;
            if (mainList == null || mainList[0] == null) return;
            // Only the first line whose business price exceeds 1,000,000 is named in the
            // confirmation. With lines priced 2,000,000 and 3,000,000, only the first is shown,
            // and one "yes" accepts both.
            var item = mainList?.FirstOrDefault(a => a?.BusiPrice > 1000000);
            if (item != null)
            {
                if (!CommonUtil.ShowQuestion($"商品[{item.GoodName}]业务价[{item.BusiPrice}]过大，是否继续？"))
                {
                    return;
                }
            }
            var showFirstApvForm = false;
            // When principal-date checking is on, the supplier text must resolve to a principal.
            // If any of its principal records has a UsefulDate earlier than now, the audit is
            // refused and the audit button is disabled.
            if (Global.Instance.IsPrincipalNameDate == true)
            {
                var gsid = purchaseService.GetPrincipal(txtSupplier.Text)?.ID;
                if (gsid == null)
                {
                    MessageBox.Show("请选择正确的供应商!");
                    return;
                }
                else
                {
                    var date = purchaseService.GetPrincipalDate(gsid);
                    var dateq = date.FirstOrDefault(qq => qq.UsefulDate < DateTime.Now);
                    if (dateq != null)
                    {
                        MessageBox.Show("该公司的委托人已过期!");
                        btnAudit.Enabled = false;
                        return;
                    }

                }
            }
            // Row handle 0 is read no matter which row is selected. The null check stops the audit
            // only when exactly one row is selected.
            if (gridViewData.SelectedRowsCount == 0) return;
            JXC_Trd_PurchaseList data = gridViewData.GetRow(0) as JXC_Trd_PurchaseList;
            if (gridViewData.SelectedRowsCount == 1 && data == null) return;
            if (!CommonUtil.ShowQuestion("采购单审核后不能修改，是否继续？")) return;

            // System users skip the permission check. Everyone else needs an entry with code
            // "021204" in their Permissions list.
            if (!Global.GetInstance().UserInfo.IsSys && !Global.Instance.Permissions.Any(a => a.PermissionCode == "021204"))
            {
                CommonUtil.ShowInformation("此人员无审核权限，如需审核请更换人员进行审核！");
                return;
            }
            // ValidateDataResult pairs a row index (Key) with a message (Value). The categories
            // are checked in a fixed priority: code, quantity, cost price, batch, production date,
            // expiry date. Only the first offending row of the first failing category is selected
            // and reported, shown 1-based; Key 2 appears as 【3】.
            var result = ValidateDataResult();
            if (result.Any(a => a.Value.Contains("编码为空")))
            {
                var keyValue = result.First(a => a.Value.Contains("编码为空"));
                gridViewData.SelectRow(keyValue.Key);
                MessageBox.Show($"【{keyValue.Key + 1}】编码为空");
                return;
            }
            else if (result.Any(a => a.Value.Contains("数量输入有误")))
            {
                var keyValue = result.First(a => a.Value.Contains("数量输入有误"));
                gridViewData.SelectRow(keyValue.Key);
                MessageBox.Show($"【{keyValue.Key + 1}】数量输入有误");
                return;
            }
            else if (result.Any(a => a.Value.Contains("进价输入有误")))
            {
                var keyValue = result.First(a => a.Value.Contains("进价输入有误"));
                gridViewData.SelectRow(keyValue.Key);
                MessageBox.Show($"【{keyValue.Key + 1}】进价输入有误");
                return;
            }
            else if (result.Any(a => a.Value.Contains("批号不能为空")))
            {
                var keyValue = result.First(a => a.Value.Contains("批号不能为空"));
                gridViewData.SelectRow(keyValue.Key);
                MessageBox.Show($"【{keyValue.Key + 1}】批号不能为空");
                return;
            }
            else if (result.Any(a => a.Value.Contains("生产日期格式错误")))
            {
                var keyValue = result.First(a => a.Value.Contains("生产日期格式错误"));
                gridViewData.SelectRow(keyValue.Key);
                MessageBox.Show($"【{keyValue.Key + 1}】生产日期格式错误");
                return;
            }
            else if (result.Any(a => a.Value.Contains("有效期格式错误")))
            {
                var keyValue = result.First(a => a.Value.Contains("有效期格式错误"));
                gridViewData.SelectRow(keyValue.Key);
                MessageBox.Show($"【{keyValue.Key + 1}】有效期格式错误");
                return;
            }
            // SetAllFirstApv(2, false) must return true or the audit ends here without a further
            // message.
            if (!SetAllFirstApv(2, false)) return;
            if (listServerOrders != null)
            {
                foreach (var item1 in listServerOrders)
                {
                    if (item1 == null)
                    {
                        continue;
                    }

                    item1.BusiPrice = item1.BusiPrice;
                    // PriceSum and TotalAmt are computed before a zero BusiPrice is replaced by
                    // Price. A line with Price 5, Quantity 10 and BusiPrice 0 ends with PriceSum
                    // 50, TotalAmt 0 and BusiPrice 5.
                    item1.PriceSum = item1.Price * item1.Quantity;
                    item1.TotalAmt = item1.BusiPrice * item1.Quantity;
                    if (item1.BusiPrice == 0)
                    {
                        item1.BusiPrice = item1.Price;
                    }
                    // Lines with a blank unit get a fixed default unit string before submission.
                    if (string.IsNullOrWhiteSpace(item1.Unit))
                    {
                        item1.Unit = "盒";
                    }
                }
            }
            var b = false;
            // The lines are submitted under the order number before the main record is audited. If
            // submission returns false, only a failure message is shown and the form keeps its
            // data.
            b = purchaseService.PickOrderInfoInsert(listServerOrders, txtOrder.Text);
            if (b == true)
            {
                var savePurMain = GetMainModelFromFrm();

                purchaseService.Audit(savePurMain);
                if (!string.IsNullOrWhiteSpace(txtOrder.Text))
                {
                    // The condition reduces to: AppType is 1, or ChainType is 110 or 100. Only
                    // then, and only with an order number, is the server told the remote order was
                    // received.
                    if (!(Global.Instance.AppType != 1 && Global.Instance.ChainType != 110) || Global.Instance.ChainType == 100)
                    {
                        try
                        {
                            ChainApiElralorService.SendReceivedRemoteOrder(Global.CorpCode, txtOrder.Text);
                        }
                        catch (Exception ex)
                        {
                            // A send failure is only logged without a dialog; the audit above has
                            // already been issued.
                            ErrorHandler.LogError("JXC.Frm.TradeManage", "发送到服务器失败!", ex, false);
                        }
                    }
                }
                // After the audit the cached bill number for bType is blanked and a new purchase
                // is started. The supplier box is unlocked and emptied, and the main model held on
                // FrmPurchase is cleared.
                Common.SysCommon.Global.DicBillNo[bType] = "";
                AddNewPurchase();
                txtSupplier.ReadOnly = false;
                txtSupplier.Text = string.Empty;
                txtSupplier.Tag = null;
                FrmPurchase.PurchaseMainModel = null;
            }
            else
            {
                CommonUtil.ShowInformation("订单提交失败");
            }
        }
        #endregion
        #region 显示操作按钮

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The column dialog works on gridViewData under the DgvName layout name. Columns
                // are reapplied only when it returns OK.
                frmSetDgvCol frm = new frmSetDgvCol(gridViewData, true);
                frm.OuterDgvName = DgvName;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulumsDevFormula(gridViewData, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设置列出错!", exp);
            }
        }
        #endregion
        #region
        /// <summary>
        /// 首营
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatch uses the menu item's displayed text, so an item whose text matches no case
            // does nothing. The focused row handle is captured before any action runs.
            int row = gridViewData.FocusedRowHandle;
            switch (e.ClickedItem.Text)
            {
                case "首营": SingleFirstApv(); break;
                case "选择": SelectGood(row); break;
                // Delete calls the handler directly with null arguments. Clearing goes through
                // PerformClick, so the confirmation in but_Clear_Click still applies.
                case "删除": btnDel_Click(null, null); break;
                case "清空记录": but_Clear.PerformClick(); break;
                case "手动新增": AddGood(row); break;
                case "自动新增": AddAutoGood(row); break;
                default:
                    break;
            }
        }
        #region 修改明细编辑功能 外界要求需要一个界面进行编辑方便修改
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                var gViewEditor = gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;
                // Only a focused line with both a code and a name opens the editor. A placeholder
                // or blank row goes to SelectGood for that row instead.
                if (gViewEditor != null && !string.IsNullOrWhiteSpace(gViewEditor.GoodCode) && !string.IsNullOrEmpty(gViewEditor.GoodName))
                {
                    PurchaseMainModel = GetMainModelFromFrm();
                    FrmPurchaseList frm = new FrmPurchaseList();
                    // An order that is audited (ChkState) opens the line editor in mode 2. Any other
                    // state opens it in mode 1.
                    if (PurchaseMainModel.ChkState)
                    {
                        // The dialog receives a freshly built main model and the focused row
                        // object itself.
                        frm.Flag = 2;
                    }
                    else
                    {
                        frm.Flag = 1;
                    }
                    frm.PurMain = PurchaseMainModel;
                    frm.PurList = gViewEditor;
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        var i = frm.IsUpdate;
                        PurchaseMainModel = frm.PurMain;
                        // The edited line is found in listServerOrders by matching five key
                        // fields, removed, and put back at the same position. The row object given
                        // to the dialog is re-inserted, not frm.PurList. If the dialog returns no
                        // line, the line stays removed.
                        var index = listServerOrders.FindIndex(a => a.GoodCode == gViewEditor.GoodCode && a.GoodCodePick == gViewEditor.GoodCodePick && a.Pid == gViewEditor.Pid && a.ApvNo == gViewEditor.ApvNo && a.ApvNoPick == gViewEditor.ApvNoPick);
                        listServerOrders.RemoveAt(index);
                        if (frm.PurList != null) listServerOrders.Insert(index, gViewEditor);
                        RefreshDgvDataSource();
                    }
                }
                else
                {
                    int row = gridViewData.FocusedRowHandle;
                    SelectGood(row);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑采购单出错!", ex);
            }
        }
        #endregion
        /// <summary>
        /// 清空记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_Clear_Click(object sender, EventArgs e)
        {
            try
            {
                // Button1 (Yes) is the default, so pressing Enter confirms the clear.
                if (MessageBox.Show("是否要清空数据?\n清空数据时会把当前单据的所有数据清空!!!!", "清空数据提醒",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }
                // The saved order is deleted by purchase number before the controls are cleared.
                // If the delete throws, the controls keep their data and the error is logged.
                purchaseService.Delete(txtPurNo.Text);
                ClearDataForControl();
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品删除失败!", exp);
            }
        }
        private void ClearDataForControl()
        {
            // OperationType 1, a reset context menu, an enabled overall sale-rate input, an empty
            // order number and a reinitialised grid make up the blank state for a new order.
            OperationType = 1;
            ResetContextMenu();
            nudAllSaleRate.Enabled = true;
            txtOrder.ResetText();
            InitGridViewData();
        }
        /// <summary>
        /// 删除操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // The handler re-reads the list bound to the grid, so listServerOrders and the
                // grid share one list object from here on.
                listServerOrders = (List<JXC_Trd_PurchaseList>)gridControlData.DataSource;
                if (listServerOrders == null || listServerOrders.Count == 0)
                {
                    InitGridViewData();
                    return;
                }
                int index = gridViewData.FocusedRowHandle;
                // A negative handle (no real row focused) or the null placeholder row leaves
                // everything unchanged.
                if (index < 0 || listServerOrders[index] == null) return;
                // The line is deleted on the service by Id first, then removed locally. The main
                // total drops by the line's TotalAmt; a total of 300 with a 120 line becomes 180.
                purchaseService.DeletePurList(listServerOrders[index].Id);
                var totalAmt = listServerOrders[index].TotalAmt; 
                listServerOrders.RemoveAt(index);
                PurchaseMainModel.TotalAmt = PurchaseMainModel.TotalAmt - totalAmt;//删掉一个减少一个
                // An emptied list gets a single null placeholder, which other handlers read as "no
                // lines".
                if (listServerOrders.Count == 0)
                {
                    listServerOrders.Add(null);
                }
                gridControlData.DataSource = listServerOrders;
                gridViewData.RefreshData();
                dgvMinPrice.DataSource = null;
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品删除失败!", exp);
            }
        }

        /// <summary>
        /// Extraction checks, in order, an internet connection, a chosen supplier, a saved main
        /// record (PurNoExist) and an empty grid.
        /// </summary>
        private void but_Query_Click(object sender, EventArgs e)
        {
            if (!Global.GetInstance().IsConnectInternet)
            {
                MessageBox.Show("网络链接错误！");
                return;
            }
            //提取之前检查供应商、明细是否设置
            string supplerName = txtSupplier.Text;
            if (string.IsNullOrWhiteSpace(supplerName))
            {
                CommonUtil.ShowInformation("请先选择供应商！");
                return;
            }

            if (!PurNoExist())
            {
                CommonUtil.ShowWarning("请先保存主信息!");
                txtSupplier.Focus();
                return;
            }

            var listOrders = gridViewData.DataSource as List<JXC_Trd_PurchaseList>;
            if (gridViewData.RowCount > 0 && listOrders?.FirstOrDefault() != null)
            {
                MessageBox.Show("当前页面已存在采购明细,请先清空数据再进行单据提取操作！！", "系统提示");
                return;
            }
            string orderNo = txtOrder.Text;
            // AppType 0 with a ChainType other than 110 or 100 takes the local path. With no order
            // number, a purchase plan picker opens. Its callback fills the order number,
            // main-model time, total and maker, and the remark, then loads the plan's lines. Audit
            // is enabled if rows exist after OK.
            if (Global.Instance.AppType == 0 && Global.GetInstance().ChainType != 110 && Global.GetInstance().ChainType != 100)
            {
                if (string.IsNullOrWhiteSpace(orderNo))
                {
                    DialogResult dr = new Evsatra.Frm.TradeManage.PurchasePlan.FrmPurchasePlanList(a =>
                    {
                        txtOrder.Text = a.OrderNum;
                        PurchaseMainModel.PurTime = a.PurPlanTime;
                        PurchaseMainModel.TotalAmt = a.TotalAmt;
                        PurchaseMainModel.PurManName = a.MakerName;
                        txtRemark.Text = a.Remark;
                        ShowPurchasePlanList(a.PurPlanNum);
                    }) { SupplierName = txtSupplier.Text.Trim() }.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        if (gridViewData.RowCount > 0)
                        {
                            btnAudit.Enabled = true;
                        }
                    }
                    return;
                }
                // With an order number typed in, the local path loads that order for the current
                // supplier.
                LoadData(orderNo, supplerName);
            }
            else if ((Global.GetInstance().ChainType == 110 || Global.GetInstance().ChainType == 100) || Global.Instance.AppType == 1)
            {
                lab_Count.Visible = false;
                if (!string.IsNullOrEmpty(txtOrder.Text))
                {
                    string[] str =
                        {
                            txtOrder.Text.ToString(),
                            txtSupplier.Text
                        };
                    progressBarMain.Visible = true;
                    but_Query.Enabled = false;
                    timerMain.Start();
                    background_GetOrder.RunWorkerAsync(str);
                }
                else
                {
                    MessageBox.Show("请先输入单据编号！！", "系统提示");
                    txtOrder.Focus();
                }
            }
            // After either path, real lines in the grid are submitted under the order number. On
            // the background path, the grid is read as it stands when RunWorkerAsync returns.
            listOrders = gridViewData.DataSource as List<JXC_Trd_PurchaseList>;
            if (gridViewData.RowCount > 0 && listOrders?.FirstOrDefault() != null)
            {
                var serverOrders = gridControlData.DataSource as List<JXC_Trd_PurchaseList>;
                var blo = purchaseService.PickOrderInfoInsert(serverOrders, txtOrder.Text);
            }
        }
        #endregion
        #region 供应商信息操作
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            lab_Count.Visible = false;
            try
            {
                var dgvList = gridControlData.DataSource as List<JXC_Trd_PurchaseList>;
                // Once any real line exists, the supplier cannot be changed.
                if (dgvList != null && dgvList.Count > 0 && dgvList[0] != null)
                {
                    CommonUtil.ShowWarning("采购单已添加商品，不能更改供应商");
                    return;
                }
                frmQuerySeller frm = new frmQuerySeller("", true, false);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The supplier's ID is kept in Tag and its name in the read-only text box. The
                    // privacy checkbox is set from IsHide.
                    txtSupplier.Tag = frm.Model.ID;
                    txtSupplier.Text = frm.Model.SupplierName;
                    txtSupplier.ReadOnly = true;
                    cb_Visible.Checked = frm.Model.IsHide;
                    // Focus moves to the purchase date if it is enabled. Otherwise it goes to the
                    // save button in quick-save mode, or to the purchaser combo.
                    if (datePurTime.Enabled)
                    {
                        CommonUtil.SetControlFocus(datePurTime);
                    }
                    else
                    {
                        if (Global.GetInstance().IsQuickSave)
                        {
                            CommonUtil.SetControlFocus(btnSavePurMain);
                        }
                        else
                        {
                            CommonUtil.SetControlFocus(cbPurManName);
                        }
                    }
                    // Choosing a supplier saves the main record straight away through the same
                    // handler as the save button.
                    btnSavePurMain_Click(null, null);
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", exp);
            }
        }
        #endregion
        #region 采购单主表信息操作
        /// <summary>
        /// 保存采购单主表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSavePurMain_Click(object sender, EventArgs e)
        {
            lab_Count.Visible = false;
            // SaveMain runs before the principal check. An expired principal clears the supplier
            // text and disables audit and draft extraction after the save has already happened.
            var b = SaveMain();
            try
            {
                if (Global.Instance.IsPrincipalNameDate == true)
                {
                    var gsid = purchaseService.GetPrincipal(txtSupplier.Text)?.ID;
                    if (gsid == null)
                    {
                        MessageBox.Show("请选择正确的供应商!");
                        return;
                    }
                    else
                    {
                        var date = purchaseService.GetPrincipalDate(gsid);
                        var dateq = date.FirstOrDefault(qq => qq.UsefulDate < DateTime.Now);
                        if (dateq != null)
                        {
                            MessageBox.Show("该公司的委托人已过期!");
                            txtSupplier.Clear();
                            btnAudit.Enabled = false;
                            btnExtractDraft.Enabled = false;
                            return;
                        }
                    }
                }
                if (b)
                {
                    // The success message is skipped when AccessibleDescription is
                    // "from_order_select". Query and invoice import are enabled in either case
                    // once the save succeeds.
                    if (this.btnSavePurMain.AccessibleDescription != "from_order_select")
                        CommonUtil.ShowInformation("保存采购单主信息成功！");
                    this.but_Query.Enabled = true;
                    //编辑主表是需要将发票按钮激活
                    btnBillImport.Enabled = true;

                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "保存采购单失败!", exp);
            }
        }

        private void cb_Visible_CheckedChanged(object sender, EventArgs e)
        {
            // model.IsVisible follows the checkbox state on each change.
            model.IsVisible = cb_Visible.Checked;//是否隐私配送
        }
        #endregion
    }
}
