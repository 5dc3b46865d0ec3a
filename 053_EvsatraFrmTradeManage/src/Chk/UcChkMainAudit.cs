/*
 * Lists inventory-count orders fetched from the chain server for a date range and an optional
 * order number, and lets the user act on the focused row. LoadMain must run first: it loads the
 * permissions for code "0205", restores the saved grid layout, sets the default date range and
 * clears firstEnter so later date changes start a search. Searching fills the grid, and
 * SetBtnState then enables buttons from the row's AuditorState and those permissions. Audit and
 * delete fetch the order's detail lines from the server, update matching rows of jxc_good_batch
 * locally and change or delete the order on the server. Edit hands the order to frmChk through the
 * static frmChk.mainModel, and detail opens frmChkMain as a dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using DevExpress.XtraPrinting;
using EvsaTra.Base.Busi.Api.ElralorServer;

namespace Evsatra.Frm.TradeManage.Chk
{
    public partial class UcChkMainAudit : UserControl
    {
        private string[] Sort = null;
        /// <summary>
        /// While true, timeSpan1_eventTimeSpanChanged does nothing, so setting the dates in
        /// LoadMain does not start a search; LoadMain and btnSearch_Click both set it to false.
        /// </summary>
        private bool firstEnter;
        private string query = "";
        JXC_Trd_ChkService chkService = new JXC_Trd_ChkService();
        CommonService commonService = new CommonService();
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Starts empty and is filled by LoadMain; SetBtnState checks it before enabling delete,
        /// audit or edit.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        #region 控件及事件
        public UcChkMainAudit()
        {
            InitializeComponent();
            this.firstEnter = true;
        }

        /// <summary>
        /// Opens the column-setup dialog for gridView1 and reapplies the saved layout only when the
        /// dialog returns OK.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.SetCol.frmSetDgvCol f = new Common.UserDataCrl.SetCol.frmSetDgvCol(this.gridView1, true);
                // Same layout key that LoadMain uses, so columns set here are restored the next
                // time the control loads.
                f.OuterDgvName = "UcChkMain_dgvChkMain";
                DialogResult dr = f.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(this.gridView1, f.OuterDgvName, Common.SysCommon.StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex);
            }
        }

        //选中行顺序发生变化
        private void dgvChkMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                this.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", ex);
            }
        }

        //双击查看详细
        private void dgvChkMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was clicked, so only real rows open the detail
            // view.
            if (e.RowIndex < 0)
            {
                return;
            }
            btnDetail_Click(null, null);
        }

        /// <summary>
        /// 本界面初始化接口(由主界面调用)
        /// </summary>
        public void LoadMain()
        {
            try
            {
                // Permission list used later by SetBtnState; loading it here means buttons stay
                // disabled until LoadMain has run.
                permissions = this.commonHandle.GetPermissionsByCode("0205");

                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(gridView1, "UcChkMain_dgvChkMain", Common.SysCommon.StyleSet.dgvWidth_Emb);

                DateTime time = commonService.GetNow();
                // The default range runs from one month before the current time to one day after
                // it. For example, a reading on day 15 gives a start on day 15 of the previous
                // month and an end on day 16. AddMonths clamps the day, so a reading on day 31
                // starts on the last day of a shorter previous month.
                this.timeSpan1.dtpEndDate.Value = time.AddDays(1);

                timeSpan1.dtpStartDate.Value = time.AddMonths(-1);
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "盘点单初始化失败!", ex);
            }
            // Cleared even if setup failed, so date changes after this point always start a
            // search.
            firstEnter = false;
        }

        //盘点单查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is replaced only when the call returns true and ResultCode is "200"; on
                // any other result the previous rows stay on screen. SetBtnState runs in both
                // cases.
                if (ApiElralorServer.GetChainAuditChkMain(this.txtChkNo.Text, this.timeSpan1.StartDate, this.timeSpan1.EndDate, out EvsaTra.Base.Busi.Api.BackResult<DataTable> backModel) == true
                    && backModel.ResultCode == "200")
                {
                    this.gridControl1.DataSource = backModel.Data;
                }
                this.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "盘点单查询失败!", ex);
            }
            firstEnter = false;
        }
        /// <summary>
        /// Copies one grid row into a JXC_Trd_ChkMain through the ToSafe* conversions. A null row
        /// returns null, which every caller checks before acting. When the grid source is not a
        /// DataTable, callers pass null through the ?. operator, so the click does nothing.
        /// </summary>
        private JXC_Trd_ChkMain GetChkMain(DataRow dr)
        {
            if (dr == null)
            {
                return null;
            }
            JXC_Trd_ChkMain chkMain = new JXC_Trd_ChkMain();//盘点主表
            chkMain.ChkNo = dr["ChkNo"].ToSafeString();//盘点单号
            chkMain.ChkTime = dr["ChkTime"].ToSafeDateTime();//盘点日期
            chkMain.ChkType = dr["ChkType"].ToSafeInt();//盘点类型
            chkMain.ChkStaffID = dr["ChkStaffID"].ToSafeInt();//盘点人id
            chkMain.ChkStaffName = dr["ChkStaffName"].ToSafeString();//盘点人姓名
            chkMain.PriceType = dr["PriceType"].ToSafeInt();//成本价格类型
            chkMain.Remark = dr["Remark"].ToSafeString();//备注
            chkMain.State = dr["State"].ToSafeInt();//订单状态(1：正常;0:无效)
            chkMain.IntoChkNo = dr["IntoChkNo"].ToSafeString();//合并入单号
            chkMain.ChkState = dr["ChkState"].ToSafeBoolean();//是否调整生效(0:否;1:是)
            chkMain.MakerID = dr["MakerID"].ToSafeInt();//制单人ID
            chkMain.MakerName = dr["MakerName"].ToSafeString();//制单人
            chkMain.MakeTime = dr["MakeTime"].ToSafeDateTime();//制单时间
            chkMain.AuditorID = dr["AuditorID"].ToSafeInt();//审核人ID
            chkMain.AuditorName = dr["AuditorName"].ToSafeString();//审核人
            chkMain.FirstChkTime = dr["FirstChkTime"].ToSafeDateTime();//首次盘点时间
            chkMain.AdjSubmitTime = dr["AdjSubmitTime"].ToSafeDateTime();//调整提交时间
            chkMain.TotalAmt = dr["TotalAmt"].ToSafeDecimal();//盘点后金额
            chkMain.DiffTotalAmt = dr["DiffTotalAmt"].ToSafeDecimal();//差异额
            chkMain.SaleTotalAmt = dr["SaleTotalAmt"].ToSafeDecimal();//接单金额
            return chkMain;
        }
        /// <summary>
        /// Turns every row of a detail table into a JXC_Trd_ChkList, keeping row order. A null
        /// table returns null and an empty table returns an empty list. Every listed column must
        /// exist, because the DataRow indexer throws on a missing column name.
        /// </summary>
        public static List<JXC_Trd_ChkList> GetChkList(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }
            List<JXC_Trd_ChkList> chkLists = new List<JXC_Trd_ChkList>();
            foreach (DataRow dr in dt.Rows)
            {
                JXC_Trd_ChkList chkList = new JXC_Trd_ChkList();
                chkList.ID = dr["ID"].ToSafeString();//盘点明细id
                chkList.ChkNo = dr["ChkNo"].ToSafeString();//盘点单号
                chkList.ChkTime = dr["ChkTime"].ToSafeDateTime();//盘点日期
                chkList.GoodCode = dr["GoodCode"].ToSafeString();//企业商品自编码
                chkList.GoodStdCode = dr["GoodStdCode"].ToSafeString();//固定数值段编码
                chkList.BatchNo = dr["BatchNo"].ToSafeString();//调整后批号
                chkList.MftDate = dr["MftDate"].ToSafeDateTime();//调整后生产日期
                chkList.UsefulDate = dr["UsefulDate"].ToSafeDateTime();//调整后有效期至
                chkList.ChkStkNo = dr["ChkStkNo"].ToSafeString();//调整后库位编码
                chkList.SysQty = dr["SysQty"].ToSafeInt();//批发数量(外箱)
                chkList.ActualQty = dr["ActualQty"].ToSafeInt();//调整后批发数量(外箱)
                chkList.DiffQty = dr["DiffQty"].ToSafeInt();//批发差异数量(外箱)
                chkList.Price = dr["Price"].ToSafeDecimal();//批发价
                chkList.NewPurcPrice = dr["NewPurcPrice"].ToSafeDecimal();//新批发进价
                chkList.SalePrice = dr["SalePrice"].ToSafeDecimal();//批发销价
                chkList.SysRetailQty = dr["SysRetailQty"].ToSafeInt();//零售数量
                chkList.ActualRetailQty = dr["ActualRetailQty"].ToSafeInt();//调整后零售数量
                chkList.DiffRetailQty = dr["DiffRetailQty"].ToSafeInt();//零售差异数量
                chkList.ActualPrice = dr["ActualPrice"].ToSafeDecimal();//调整后批发价
                chkList.NewRetailPurcPrice = dr["NewRetailPurcPrice"].ToSafeDecimal();//新零售进价
                chkList.RetailPrice = dr["RetailPrice"].ToSafeDecimal();//零售价
                chkList.TotalAmt = dr["TotalAmt"].ToSafeDecimal();//总金额
                chkList.FirstChkTime = dr["FirstChkTime"].ToSafeDateTime();//首次盘点时间
                chkList.AdjSubmitTime = dr["AdjSubmitTime"].ToSafeDateTime();//调整提交时间
                chkList.Factory = dr["Factory"].ToSafeString();//生产厂家
                chkList.GoodName = dr["GoodName"].ToSafeString();//商品名称
                chkList.Remark = dr["Remark"].ToSafeString();//备注
                chkList.DiffTotalAmt = dr["DiffTotalAmt"].ToSafeDecimal();//差异额
                chkList.ChkState = dr["ChkState"].ToSafeBoolean();//是否调整生效(0:否;1:是)
                chkList.IsNewBatch = dr["IsNewBatch"].ToSafeBoolean();//是否新批号
                chkList.ShelfNo = dr["ShelfNo"].ToSafeString();//货架编号
                chkList.IsSelectBatch = dr["IsSelectBatch"].ToSafeBoolean();//是否手动输入批号
                chkList.MftDateEx = dr["MftDateEx"].ToSafeString();//生产日期表达式
                chkList.UsefulDateEx = dr["UsefulDateEx"].ToSafeString();//有效期表达式
                chkList.Style = dr["Style"].ToSafeString();//规格
                chkList.ChkSqo = dr["ChkSqo"].ToSafeString();//盘点排序号
                chkList.MftDateAccuracy = dr["MftDateAccuracy"].ToSafeInt();//生产日期精度
                chkList.ValidPeriodAccuracy = dr["ValidPeriodAccuracy"].ToSafeInt();//有效期精度
                chkList.SysBatchNo = dr["SysBatchNo"].ToSafeString();//锁定批号
                chkList.SysMftDate = dr["SysMftDate"].ToSafeDateTime();//锁定生产日期
                chkList.SysUsefulDate = dr["SysUsefulDate"].ToSafeDateTime();//锁定有效期至
                chkList.SysPrice = dr["SysPrice"].ToSafeDecimal();//锁定零售价
                chkList.SysActualPrice = dr["SysActualPrice"].ToSafeDecimal();//锁定批发价
                chkList.BatchId = dr["BatchId"].ToSafeInt();//批号id
                chkLists.Add(chkList);
            }
            return chkLists;
        }
        //盘点单生效
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears any order that an earlier edit handed to frmChk.
                frmChk.mainModel = null;
                JXC_Trd_ChkMain model = GetChkMain((this.gridControl1.DataSource as DataTable)?.Rows[this.gridView1.GetFocusedDataSourceRowIndex()]);
                if (model != null)
                {
                    //从总部获取盘点明细单
                    if (ApiElralorServer.GetChainAuditChkList(model.ChkNo, out EvsaTra.Base.Busi.Api.BackResult<DataTable> backModel) == false || backModel?.Data == null || backModel.Data.Rows.Count <= 0)
                    {
                        CommonUtil.ShowError("盘点生效失败，从总部获取盘点明细失败！");
                        return;
                    }
                    List<JXC_Trd_ChkList> chkLists = GetChkList(backModel.Data);
                    // Marked effective before the local audit so chkService.Audit receives it in
                    // that state; the else branch resets it only on this in-memory object.
                    model.ChkState = true;
                    // The && short-circuits, so the server state becomes 30 (shown as locally
                    // effective) only after the local audit succeeds. If the server update returns
                    // false, the else branch reports failure even though the local audit already
                    // ran.
                    if (chkService.Audit(model, chkLists) == true && ApiElralorServer.UpdateChainChkMainState(model.ChkNo, 30))
                    {
                        List<string> listSql = new List<string>();
                        foreach (var item in chkLists)
                        {
                            // One UPDATE per detail line clears the lock fields of the
                            // jxc_good_batch row matching its goods code and batch number,
                            // doubling any single quotes inside the values.
                            listSql.Add($"update jxc_good_batch set LockReason='盘点总部审核完成',LockName='',LockTime=null,NoSaleQty=null,NoSaleRetailQty=null where goodcode='{item.GoodCode?.Replace("'", "''")}' and batchno='{item.BatchNoOld?.Replace("'", "''")}';");
                        }
                        DBHelper.ExecuteNonQueryTran(listSql);
                        CommonUtil.ShowInformation("盘点生效成功!");
                    }
                    else
                    {
                        model.ChkState = false;
                        CommonUtil.ShowInformation("盘点生效失败！");
                    }
                    // Reloads the list so the row shows its new AuditorState; btnSearch_Click
                    // already calls SetBtnState, so the next call repeats that work.
                    this.btnSearch_Click(null, null);
                    this.SetBtnState();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "审核盘点单出错!", ex);
            }
        }

        //修改盘点单
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands the focused order to frmChk through the static mainModel and switches the
                // grandparent TabControl to its first tab. If the control is not hosted two levels
                // inside a TabControl, tc is null and the resulting exception is logged.
                JXC_Trd_ChkMain model = GetChkMain((this.gridControl1.DataSource as DataTable)?.Rows[this.gridView1.GetFocusedDataSourceRowIndex()]);
                if (model != null)
                {
                    JXC_Trd_ChkMain info = model;
                    frmChk.mainModel = info;
                    TabControl tc = this.Parent.Parent as TabControl;
                    tc.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑盘点单出错!", ex);
            }
        }

        //删除盘点单
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears any pending edit handoff before deleting.
                frmChk.mainModel = null;
                JXC_Trd_ChkMain model = GetChkMain((this.gridControl1.DataSource as DataTable)?.Rows[this.gridView1.GetFocusedDataSourceRowIndex()]);
                if (model != null)
                {
                    //从总部获取盘点明细单
                    if (ApiElralorServer.GetChainAuditChkList(model.ChkNo, out EvsaTra.Base.Busi.Api.BackResult<DataTable> backModel) == false || backModel?.Data == null || backModel.Data.Rows.Count <= 0)
                    {
                        CommonUtil.ShowError("删除总部盘点单失败，从总部获取盘点明细失败！");
                        return;
                    }
                    // Only the detail lines are needed here, to find which batch rows to update.
                    List<JXC_Trd_ChkList> chkLists = GetChkList(backModel.Data);
                    //解锁批次
                    List<string> listSql = new List<string>();
                    foreach (var item in chkLists)
                    {
                        listSql.Add($"update jxc_good_batch set LockReason='盘点单删除',LockName='',LockTime=null,NoSaleQty=null,NoSaleRetailQty=null where goodcode='{item.GoodCode?.Replace("'", "''")}' and batchno='{item.BatchNoOld?.Replace("'", "''")}';");
                    }
                    // The local batch rows are updated before the server delete. If
                    // DeleteChainChkMain then returns false, the error is shown, the local updates
                    // stay in place and the list is not reloaded.
                    DBHelper.ExecuteNonQueryTran(listSql);

                    if (ApiElralorServer.DeleteChainChkMain(model.ChkNo) == false)
                    {
                        CommonUtil.ShowError("删除总部盘点单失败！");
                        return;
                    }
                    this.btnSearch_Click(null, null);
                    this.SetBtnState();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "删除盘点单出错!", ex);
            }
        }

        //盘点单详细
        private void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_ChkMain model = GetChkMain((this.gridControl1.DataSource as DataTable)?.Rows[this.gridView1.GetFocusedDataSourceRowIndex()]);
                if (model != null)
                {
                    // Opens the detail form as a modal dialog with the focused order and Flag set
                    // to 11.
                    frmChkMain frmChkMain = new frmChkMain() { Model = model, Flag = 11 };
                    frmChkMain.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "查看盘点单出错!", ex);
            }
        }
        /// <summary>
        /// 查询输入框的回车事件
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {

            // Pressing Enter in the order-number box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(null, null);
            }
        }

        private void timeSpan1_eventTimeSpanChanged()
        {
            // Ignores date changes made before LoadMain or the first search has finished.
            if (this.firstEnter)
            { return; }
            this.btnSearch_Click(null, null);
        }

        #endregion

        /// <summary>
        /// 按钮状态设置
        /// </summary>
        public void SetBtnState()
        {
            // With no rows, every action button is disabled and the audit caption is reset.
            if (this.gridView1.RowCount == 0)
            {
                btnEdit.Enabled = false;
                btnDel.Enabled = false;
                btnAudit.Enabled = false;
                btnDetail.Enabled = false;
                btnAudit.Text = "生效";
            }
            else
            {
                if (this.gridView1.GetFocusedRow() != null)
                {
                    DataTable dt = this.gridControl1.DataSource as DataTable;
                    DataRow dr = dt?.Rows[this.gridView1.GetFocusedDataSourceRowIndex()];
                    // All four buttons are disabled first and then enabled by AuditorState, so an
                    // unknown state, or a focused row that cannot be found, leaves everything
                    // disabled. State 0 allows delete, 10 allows audit, 20 allows edit and delete,
                    // and 30 allows detail without any permission check. For example, a state-20
                    // row for a user who has "修改" but not "删除" gets only the edit button.
                    btnEdit.Enabled = false;
                    btnDel.Enabled = false;
                    btnAudit.Enabled = false;
                    btnDetail.Enabled = false;
                    if (dr != null)
                    {
                        switch (dr["AuditorState"].ToSafeInt()) //0已提交；10总部已审核；20总部已驳回；30本地已生效
                        {
                            case 0:
                                if (this.commonHandle.IsPermissionMatch(permissions, "删除"))
                                {
                                    btnDel.Enabled = true;
                                }
                                break;
                            case 10:
                                if (this.commonHandle.IsPermissionMatch(permissions, "生效"))
                                {
                                    btnAudit.Enabled = true;
                                }
                                break;
                            case 20:
                                if (this.commonHandle.IsPermissionMatch(permissions, "修改"))
                                {
                                    btnEdit.Enabled = true;
                                }
                                if (this.commonHandle.IsPermissionMatch(permissions, "删除"))
                                {
                                    btnDel.Enabled = true;
                                }
                                break;
                            case 30:
                                btnDetail.Enabled = true;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces raw codes with text for the known columns; each block first checks that the
        /// column exists and is the one being drawn.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (this.gridView1.Columns["ChkState"] != null && this.gridView1.Columns["ChkState"] == e.Column)
                {
                    // Null or false are both shown as not effective.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.DisplayText = "未生效";
                    }
                    else
                    {
                        e.DisplayText = "已生效";
                    }
                }
                if (this.gridView1.Columns["AuditorState"] != null && this.gridView1.Columns["AuditorState"] == e.Column)
                {
                    // Uses the same codes as SetBtnState; any other value keeps the grid's default
                    // text.
                    switch (e.Value.ToSafeInt())
                    {
                        case 0:
                            e.DisplayText = "已提交";
                            break;
                        case 10:
                            e.DisplayText = "总部已审核";
                            break;
                        case 20:
                            e.DisplayText = "总部已驳回";
                            break;
                        case 30:
                            e.DisplayText = "本地已生效";
                            break;
                        default:
                            break;
                    }
                }
                if (this.gridView1.Columns["State"] != null && this.gridView1.Columns["State"] == e.Column)
                {
                    // Only 1 is shown as normal, every other non-null number is shown as invalid
                    // (merged), and null is shown as empty.
                    if (e.Value != null)
                    {
                        int intState = Convert.ToInt32(e.Value);
                        if (intState == 1)
                        {
                            e.DisplayText = "正常";
                        }
                        else
                        {
                            e.DisplayText = "无效(被合并)";
                        }

                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
                if (this.gridView1.Columns["ChkType"] != null && this.gridView1.Columns["ChkType"] == e.Column)
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        // Empty values keep the default text, and the label comes from
                        // Global.GetChkType.
                        e.DisplayText = Global.GetChkType(Convert.ToInt32(e.Value));
                    }
                }
                if (this.gridView1.Columns["PriceType"] != null && this.gridView1.Columns["PriceType"] == e.Column)
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        // The label for price types comes from Global.GetPriceType, using the same
                        // empty-value check as the ChkType column.
                        e.DisplayText = Global.GetPriceType(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "更改单元格显示值出错!", ex);
            }
        }
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit test tells a double-click on a data row apart from one on a header or empty
            // space.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.gridView1.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (hitInfo.InRow)
                {
                    // Only a left-button double-click inside a row opens the detail dialog.
                    btnDetail_Click(null, null);
                }
            }
        }
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Clicking a row may change the focused row, so the buttons are recomputed for it.
                this.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", ex);
            }
        }
    }
}
