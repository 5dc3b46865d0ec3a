/*
 * Lists purchase orders page by page and runs the row actions on them. Every search path (the
 * search button, a date-range change, the advanced query panel and LoadMain) builds the shared
 * query filter, sets the pager's record count and calls dgvPurMain_BindingDataSourceChanged, which
 * loads one page using that filter and the grid's sort. The row actions open dialogs, write the
 * returned model back into the current row and then call SetBtnState, which enables buttons from
 * the row's ChkState, State and FirstChkTime and the user's permissions. LoadMain must run first,
 * since it loads permissions, the month-end date and the first page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.FstRpt;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcPurchaseMainSearch : UserControl
    {
        /// <summary>
        /// Only ever false in this code, so page_PageIndexChanged always rebinds.
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// Latest month-end balance date, read in LoadMain. It stays DateTime.MinValue when no
        /// balance exists, so the adjust cutoff in SetBtnState then never applies.
        /// </summary>
        public DateTime monBaDt;
        /// <summary>
        /// Filter text shared by every search path and by each page load; paging and rebinding
        /// always reuse the last query built.
        /// </summary>
        private string query = "";
        private JXC_Trd_PurchaseService purchaseService = new JXC_Trd_PurchaseService();
        private TradeService trdService = new TradeService();
        private CommonService commonService = new CommonService();
        private Hashtable htBillType = new Hashtable();
        private CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Empty until LoadMain fills it, so until then SetBtnState enables no permission-gated
        /// button.
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        public UcPurchaseMainSearch()
        {
            InitializeComponent();
        }

        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                // The upper bound is exclusive and one day past the chosen end date, so orders
                // from anywhere on the end day are included.
                query = string.Format(" PurTime >= '{0}' and  PurTime< '{1}' ", DataTypeConvert.datetime_to_datestring(tsPurTime.StartDate), DataTypeConvert.datetime_to_datestring(tsPurTime.EndDate.AddDays(1)));
                if (!string.IsNullOrEmpty(txtPurNo.Text.Trim()))
                {
                    query += string.Format(" and PurNo like '%{0}%' ", CommonUtil.InputText(txtPurNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += string.Format(" and SupplierName like '%{0}%' ", CommonUtil.InputText(txtSupplier.Text.Trim()));
                }
                // The count must be set before the rows are bound so the pager knows how many
                // pages exist; the index is reset so a new filter starts on page 1.
                page.RecordCount = purchaseService.GetBuyMainCount(query);
                page.PageIndex = 1;
                dgvPurMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单查询失败!", ex, true);
            }
        }

        private void btnDetial_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks that rows exist but then reads CurrentRow; Flag 0 is the mode passed to
                // FrmPurchaseMain here.
                if (dgvPurMainSearch.Rows.Count > 0)
                {
                    JXC_Trd_PurchaseMain model = dgvPurMainSearch.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMainSearch.CurrentRow);
                    FrmPurchaseMain frm = new FrmPurchaseMain();
                    frm.Flag = 0;
                    frm.Model = model;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定采购单详细信息出错!", ex, true);
            }
        }

        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                // The current user is stamped as auditor on the model before the dialog opens with
                // Flag 2, so the dialog receives those values.
                JXC_Trd_PurchaseMain model = dgvPurMainSearch.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMainSearch.CurrentRow);
                model.AuditorID = Global.GetInstance().UserInfo.ID;
                model.AuditorName = Global.GetInstance().UserInfo.LoginName;
                FrmPurchaseMain frm = new FrmPurchaseMain();
                frm.Flag = 2;
                frm.Model = model;
                frm.ShowDialog();
                // The selection handler is detached while frm.Model replaces the current row, so
                // the row update does not run SetBtnState through it; SetBtnState is then called
                // once against the updated row.
                dgvPurMainSearch.SelectionChanged -= new EventHandler(dgvPurMain_SelectionChanged);
                dgvPurMainSearch.UpdateRow<JXC_Trd_PurchaseMain>(dgvPurMainSearch.CurrentRow.Index, frm.Model);
                dgvPurMainSearch.SelectionChanged += new EventHandler(dgvPurMain_SelectionChanged);
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购订单审核失败!", ex, true);
            }
        }

        private void btnOPMain_AdjustClick(object sender, EventArgs e)
        {
            try
            {
                // Same write-back pattern as audit, but through FrmPurchaseEdit with Flag 3.
                JXC_Trd_PurchaseMain model = dgvPurMainSearch.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMainSearch.CurrentRow);
                FrmPurchaseEdit frm = new FrmPurchaseEdit();
                frm.Model = model;
                frm.Flag = 3;
                frm.ShowDialog();
                dgvPurMainSearch.SelectionChanged -= new EventHandler(dgvPurMain_SelectionChanged);
                dgvPurMainSearch.UpdateRow<JXC_Trd_PurchaseMain>(dgvPurMainSearch.CurrentRow.Index, frm.Model);
                dgvPurMainSearch.SelectionChanged += new EventHandler(dgvPurMain_SelectionChanged);
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "调整采购单出错!", ex, true);
            }
        }

        private void btnSearchEx_main_Click(object sender, EventArgs e)
        {
            // Only the query panel is called here; its result comes back later through
            // ucQuery_BtnClickEvent.
            ucQuery.CloseQueryTemplate();
        }

        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The panel's string replaces the whole filter, so the date, number and supplier
                // boxes play no part in this search.
                query = str;
                page.RecordCount = purchaseService.GetBuyMainCount(query);
                page.PageIndex = 1;
                dgvPurMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // The report form gets the current date range and the selected order number, with
                // file type "cg".
                JXC_Trd_PurchaseMain model = dgvPurMainSearch.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMainSearch.CurrentRow);
                if (model != null)
                {
                    frmQueryFstRpt frm = new frmQueryFstRpt(tsPurTime.StartDate, tsPurTime.EndDate);
                    frm.FileType = "cg";
                    frm.IsTime = true;
                    frm.FileCode = model.PurNo;
                    frm.ShowDialog();
                }
                else
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("QX.Frm.TradeManage", "选择打印出错!", ex, true);
            }
        }

        private void dgvPurMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Sort holds two parts joined by a space: after LoadMain it is {"PurTime","desc"},
                // giving "PurTime desc". The designer default {"PurTime desc"," "} would give
                // "PurTime desc  ".
                List<JXC_Trd_PurchaseMain> list = purchaseService.GetPurchaseMainList(query, page.PageIndex, page.PageSize, dgvPurMainSearch.Sort[0] + " " + dgvPurMainSearch.Sort[1]);
                dgvPurMainSearch.DataSource = list;
                // Pager buttons are refreshed after the rows change so that previous and next
                // match the current page.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据绑定出错!", ex, true);
            }
        }

        private void dgvPurMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means a header double-click, which opens nothing.
            if (e.RowIndex >= 0)
            {
                btnDetial_Click(null, null);
            }
        }

        private void dgvPurMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvPurMainSearch.Rows.Count > 0)
                {
                    if (dgvPurMainSearch.Columns[e.ColumnIndex].DataPropertyName == "State")
                    {
                        // A null value becomes "0", so State shows 是 unless it is true or 1. For
                        // example, a bool true formats as "True", which upper-cases to "TRUE" and
                        // shows 否.
                        string state = e.Value?.ToString() ?? "0";
                        if (state.ToUpper() == "TRUE" || state == "1")
                        {
                            e.Value = "否";
                        }
                        else
                        {
                            e.Value = "是";
                        }
                    }
                    if (dgvPurMainSearch.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                    {
                        // Any value other than 0 or false (case-insensitive) shows 已审核. Null
                        // becomes "0" and shows 未审核.
                        string chkState = e.Value?.ToString() ?? "0";
                        if (chkState != "0" && chkState.ToUpper() != "FALSE")
                        {
                            e.Value = "已审核";
                        }
                        else
                        {
                            e.Value = "未审核";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格值出错!", ex, true);
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Fires when the pager changes page; reloads that page with the current filter and
            // sort.
            if (!firstEnter)
            {
                dgvPurMain_BindingDataSourceChanged(null, null);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_PurchaseMain model = dgvPurMainSearch.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMainSearch.CurrentRow);
                // Only unaudited orders open for editing (Flag 1); for an audited row nothing
                // happens and no message is shown.
                if (!model.ChkState)
                {
                    FrmPurchaseEdit frm = new FrmPurchaseEdit();
                    frm.Model = model;
                    frm.Flag = 1;
                    frm.ShowDialog();
                    dgvPurMainSearch.SelectionChanged -= new EventHandler(dgvPurMain_SelectionChanged);
                    dgvPurMainSearch.UpdateRow<JXC_Trd_PurchaseMain>(dgvPurMainSearch.CurrentRow.Index, frm.Model);
                    dgvPurMainSearch.SelectionChanged += new EventHandler(dgvPurMain_SelectionChanged);
                    SetBtnState();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑采购单出错!", ex, true);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPurMainSearch.CurrentRow != null)
                {
                    JXC_Trd_PurchaseMain model = dgvPurMainSearch.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMainSearch.CurrentRow);
                    FrmPurchaseMain frm = new FrmPurchaseMain();
                    frm.Flag = 1;
                    frm.Model = model;
                    // The row is removed from the grid only when the dialog returns OK. The pager
                    // is passed so that it can be updated along with the grid.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        dgvPurMainSearch.DeleteRefresDataGridView(page, dgvPurMainSearch.CurrentRow.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单删除失败!", ex, true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(dgvPurMainSearch);
                // The same layout key is read by LoadMain, so column settings saved here come back
                // on the next load.
                frm.OuterDgvName = "UcPurchaseMain_" + dgvPurMainSearch.Name;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvPurMainSearch, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        private void tsPurTime_eventTimeSpanChanged()
        {
            // Any change to the date range reruns the full basic search, which resets the pager to
            // page 1.
            btnSearch_main_Click(null, null);
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in its parent's tab order. A disabled control
            // is skipped by calling this method again on it with the same event args, so several
            // disabled controls in a row are passed over. At the end of the order, next is null
            // and nothing happens.
            if (e.KeyCode == Keys.Return)
            {
                Control current = sender as Control;
                Control next = current.Parent.GetNextControl(current, true);
                if (next != null)
                {
                    if (!next.Enabled)
                    {
                        control_KeyDown(next, e);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(next);
                    }
                }
            }
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller frm = new frmQuerySeller("", false, false);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The supplier ID goes into Tag, but the search filters only on the supplier
                    // name in Text.
                    txtSupplier.Tag = frm.Model.ID;
                    txtSupplier.Text = frm.Model.SupplierName;
                    CommonUtil.SetControlFocus(btnSearch_main);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
            }
        }

        private void dgvPurMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", ex, true);
            }
        }

        public void LoadMain()
        {
            try
            {
                StyleSet.SetDataGridView(dgvPurMainSearch);
                // Permissions are read under code "0212". Edit and delete are enabled here, but
                // SetBtnState later recomputes all four buttons from the selected row.
                permissions = commonHandle.GetPermissionsByCode("0212");
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnOPMain.btnEdit.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnOPMain.btnDel.Enabled = true;
                }
                GetDic();
                firstEnter = false;
                frmSetDgvCol.RefreshCoulums(dgvPurMainSearch, "UcPurchaseMain_" + dgvPurMainSearch.Name, StyleSet.dgvWidth_Emb);
                DateTime now = commonService.GetNow();
                // The end picker is set one day past server time and the start two years back.
                // This filter uses EndDate as its upper bound, whereas btnSearch_main_Click adds
                // one day.
                tsPurTime.dtpEndDate.Value = now.AddDays(1d);
                tsPurTime.dtpStartDate.Value = now.AddYears(-2);
                query = string.Format(" PurTime >= '{0}' and  PurTime< '{1}' ", DataTypeConvert.datetime_to_datestring(tsPurTime.StartDate), DataTypeConvert.datetime_to_datestring(tsPurTime.EndDate));
                page.RecordCount = purchaseService.GetBuyMainCount(query);
                // The sort is set before the first bind so the first page comes back newest first.
                dgvPurMainSearch.Sort = new string[] { "PurTime", "desc" };
                dgvPurMain_BindingDataSourceChanged(null, null);
                // The query panel starts at zero width; its search results are handled by
                // ucQuery_BtnClickEvent from now on.
                ucQuery.Width = 0;
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "jxc_trd_purchasemain";
                object maxEndDate = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                // A null or empty maximum leaves monBaDt unchanged.
                if (maxEndDate != null && !string.IsNullOrEmpty(maxEndDate.ToString()))
                {
                    monBaDt = Convert.ToDateTime(maxEndDate);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单初始化失败!", ex, true);
            }
        }

        public void GetDic()
        {
            ComboBoxItemService itemService = new ComboBoxItemService();
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> items = itemService.GetKeyList(0, "BillType");
            // htBillType is filled with the "BillType" items; this file does not read it anywhere
            // else.
            CommonHandle.FillHashTable(items, htBillType);
        }

        public void SetBtnState()
        {
            // Starts from all four buttons disabled, so a permission the user lacks leaves its
            // button off.
            btnOPMain.btnEdit.Enabled = false;
            btnOPMain.btnDel.Enabled = false;
            btnOPMain.btnAudit.Enabled = false;
            btnOPMain.btnAdjust.Enabled = false;
            if (dgvPurMainSearch.CurrentRow != null)
            {
                btnOPMain.btnDetail.Enabled = true;
                JXC_Trd_PurchaseMain model = dgvPurMainSearch.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMainSearch.CurrentRow);
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    // Edit, delete and audit need an unaudited order; adjust needs an audited
                    // order whose State is false.
                    btnOPMain.btnEdit.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnOPMain.btnDel.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnOPMain.btnAudit.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "调整"))
                {
                    btnOPMain.btnAdjust.Enabled = model.ChkState && !model.State;
                }
                // Reverse audit follows ChkState alone, with no permission check.
                btnInverseAudit.Enabled = model.ChkState;
                if (model.ChkState)
                {
                    // An audited order whose first audit time is on or before the latest month-end
                    // cannot be adjusted. For example, if the month-end is later than
                    // FirstChkTime, adjust stays off even with the 调整 permission.
                    if (model.FirstChkTime.HasValue && model.FirstChkTime.Value <= monBaDt)
                    {
                        btnOPMain.btnAdjust.Enabled = false;
                    }
                }
            }
            else
            {
                btnOPMain.btnEdit.Enabled = false;
                btnOPMain.btnDel.Enabled = false;
                btnOPMain.btnAudit.Enabled = false;
                btnOPMain.btnAdjust.Enabled = false;
                btnOPMain.btnDetail.Enabled = false;
            }
        }

        private void btnInverseAudit_Click(object sender, EventArgs e)
        {
            if (dgvPurMainSearch.CurrentRow == null)
            {
                MessageBox.Show("请先选择相关数据，再进行反审核");
            }
            else
            {
                JXC_Trd_PurchaseMain model = dgvPurMainSearch.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMainSearch.CurrentRow);
                try
                {
                    string msg = "反审核失败!";
                    // The service call is keyed by PurNo. Only on success is the row model marked
                    // unaudited and the buttons recomputed, so edit, delete and audit can come
                    // back. A message is shown either way.
                    if (purchaseService.InverseAudit(model.PurNo))
                    {
                        model.ChkState = false;
                        msg = "反审核成功！";
                        SetBtnState();
                    }
                    MessageBox.Show(msg, "提示");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "反审核失败!", ex, true);
                }
            }
        }
    }
}
