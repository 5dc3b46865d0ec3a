/*
 * Shows a paged grid of sale main records, filtered by a trade-time range and an optional partial
 * sale number, with the SBPayAmt total for the whole filter shown beside it. Load and the query
 * button each build a condition string into the shared query field, set the pager's record count,
 * reset it to page 1 and start BindData on a pool thread. BindData reads the pager on the UI
 * thread, fetches one page from SaleMainService, and FillData posts the list back into the grid.
 * Page changes repeat the fetch with the stored query and the sort set in Load, and focused-row
 * handlers open a detail dialog or list the row's monitoring codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.SaleDetail;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.SaleMain
{
    public partial class frmSaleMain : Form
    {
        /// <summary>
        /// GetData wraps BindData so it can be started through BeginInvoke on a pool thread;
        /// FillGrid lets FillData post itself back to the UI thread.
        /// </summary>
        public delegate void GetData();
        public delegate void FillGrid();
        /// <summary>
        /// While this is true, page-index changes start no fetch; Load clears it first, so from
        /// then on every page change rebinds.
        /// </summary>
        private bool firstEnter = true;
        /// <summary>
        /// Condition text without the WHERE keyword, shared by the count, the sum and every page
        /// fetch, so paging stays on the last search.
        /// </summary>
        string query = "";
       
        /// <summary>
        /// Column and direction, set only in Load; BindData indexes both entries, so Load must set
        /// it before any fetch.
        /// </summary>
        string[] sort;
        SaleMainService bll = new SaleMainService();
        ComboBoxItemService BLLCmbItem = new ComboBoxItemService();
        public frmSaleMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 设置列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            // The dialog edits gridViewData under the key "Query_dgvSaleMainList", the same key
            // Load passes to RefreshCoulumsDev; on OK the layout is applied at once.
            frmSetDgvCol colset = new frmSetDgvCol(gridViewData,true);
            colset.OuterDgvName = "Query_dgvSaleMainList";
            DialogResult dr = colset.ShowDialog();
            if (dr == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, colset.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // The cast matches the list FillData assigns; an empty grid or a negative focused-row
            // handle opens nothing.
            List<JXC_Trd_SaleMain> list = (List<JXC_Trd_SaleMain>)gridControlData.DataSource;
            if (list != null && list.Count > 0)
            {
                if (gridViewData.FocusedRowHandle >= 0)
                {
                    // The focused record object itself is handed to the modal detail form.
                    JXC_Trd_SaleMain model = (JXC_Trd_SaleMain)gridViewData.GetFocusedRow();
                    if (model != null)
                    {
                        frmSaleMainDetail frm = new frmSaleMainDetail();
                        frm.model = model;
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Set once the user runs a search; BindData shows the "no matching records" message only
        /// when this is true, so an empty result at load stays silent.
        /// </summary>
        bool isQuery = false;
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                isQuery = true;                
                #region 构造查询条件
                string pars = "";
                // Every clause ends in " and" so optional clauses can be appended the same way and
                // the tail cut once below.
                pars += string.Format(" TrdTime between '{0}' and '{1}'  and",
                        DataTypeConvert.datetime_to_string(this.timeSpan1.StartDate),
                        DataTypeConvert.datetime_to_string(this.timeSpan1.EndDate));
                // An entered sale number is matched anywhere in SaleNo through like '%…%', after
                // passing through CommonUtil.InputText.
                pars += string.IsNullOrEmpty(this.txtSaleNo.Text) ? "" : string.Format(" {0} like '%{1}%' and", "SaleNo", CommonUtil.InputText(this.txtSaleNo.Text));
                // Cuts the last four characters, the trailing " and"; e.g. " TrdTime between 'a'
                // and 'b'  and" becomes " TrdTime between 'a' and 'b' " followed by one space. The
                // time clause contains "and", so the cut always happens.
                pars = pars.IndexOf("and") > 0 ? pars.Substring(0, pars.Length - 4) : "";
                #endregion
                query = pars;
                // The count comes first so the pager knows how many pages exist, and the page
                // index goes back to 1 so a new search starts at its first page.
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;                
                // Returns at once; the grid fills later while the total below is read on the UI
                // thread.
                gridControlDataSourceChanged();
                // Sum of SBPayAmt over every row of the filter, not just the page; a null or empty
                // result leaves "0.00", otherwise two decimals are shown, e.g. 1234.5 becomes
                // "1234.50".
                object strAmt = new Evsatra.Base.DBUtility.CommonService().GetFieldValue("jxc_trd_salemain", "sum(SBPayAmt)", query);
                this.lbYBSumAmt.Text = "0.00";
                if (strAmt != null && !string.IsNullOrEmpty(strAmt.ToString()))
                {
                    this.lbYBSumAmt.Text = Convert.ToDecimal(strAmt.ToString()).ToString("f2");
                }
               
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", ex, true);
            }
        }

      
        /// <summary>
        /// EndInvoke in the callback rethrows any exception BindData raised; logging is posted to
        /// the UI thread only while the form still has a live handle, since BeginInvoke on a
        /// disposed form throws.
        /// </summary>
        private void gridControlDataSourceChanged()
        {
            try
            {
                GetData g = new GetData(this.BindData);
                g.BeginInvoke(delegate(IAsyncResult ar)
                {
                    try
                    {
                        g.EndInvoke(ar);
                    }
                    catch (Exception err)
                    {
                        if (!this.IsDisposed && this.IsHandleCreated)
                        {
                            this.BeginInvoke((MethodInvoker)delegate
                            {
                                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "销售信息绑定失败！", err, true);
                            });
                        }
                    }
                }, null);
            }
            catch (Exception ex)
            {
                // This catch covers only a failure to start the asynchronous call.
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "销售信息绑定失败！", ex, true);
            }
        }  
        
        private void page_list_PageIndexChanged(object sender,EventArgs e)
        {
            if (!this.firstEnter)
            {
                gridControlDataSourceChanged();
            }
        }

        
        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The default file name carries both picker dates, from start to end.
            string startTime = "销售主单从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex counts from 1, so the second entry, .xls, is preselected.
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = startTime;
            DialogResult dr = dlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                DevExpress.XtraPrinting.XlsExportOptions expOption = new DevExpress.XtraPrinting.XlsExportOptions();
                // Only a .xlsx name gets the xlsx exporter; every other name, including .et and
                // "all files", is written in xls format.
                if (dlg.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(dlg.FileName);
                else gridControlData.ExportToXls(dlg.FileName); 
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
        }

        private void chkMonCode_CheckedChanged(object sender, EventArgs e)
        {
            // Showing the panel loads the codes for the row focused now; the click handler keeps
            // the list in step afterwards while the box stays checked.
            if (this.chkMonCode.Checked)
            {
                this.ucMonCode1.Visible = true;

                List<JXC_Trd_SaleMain> list = (List<JXC_Trd_SaleMain>)gridControlData.DataSource;
                if (list != null && list.Count > 0)
                {
                    if (gridViewData.FocusedRowHandle >= 0)
                    {
                        JXC_Trd_SaleMain model = (JXC_Trd_SaleMain)gridViewData.GetFocusedRow();
                        if (model != null)
                        {                       
                            List<JXC_Trd_MonCode> monList = new List<JXC_Trd_MonCode>();
                            // Codes are fetched by the focused record's SaleNo and bound to the
                            // control's own grid.
                            monList = bll.GetMonList(model.SaleNo);
                            this.ucMonCode1.dgvMonCode.DataSource = monList;
                        }
                    }
                }
            }
            else
            {
                // Hiding leaves the last bound code list in place.
                this.ucMonCode1.Visible = false;
            }
        }

        private void gridControlData_Click(object sender, EventArgs e)
        {
            // Runs a fetch only while the checkbox is on, using the row focused when the click is
            // handled.
            if (this.chkMonCode.Checked)
            {
                List<JXC_Trd_SaleMain> list = (List<JXC_Trd_SaleMain>)gridControlData.DataSource;
                if (list != null && list.Count > 0)
                {
                    if (gridViewData.FocusedRowHandle >= 0)
                    {
                        JXC_Trd_SaleMain model = (JXC_Trd_SaleMain)gridViewData.GetFocusedRow();
                        if (model != null)
                        {
                            List<JXC_Trd_MonCode> monList = new List<JXC_Trd_MonCode>();
                            monList = bll.GetMonList(model.SaleNo);
                            this.ucMonCode1.dgvMonCode.DataSource = monList;
                        }
                    }
                }
            }
       }
        /// <summary>
        /// 双击查看详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControlData_DoubleClick(object sender, EventArgs e)
        {
            // CalcHitInfo turns the screen mouse position into grid coordinates; only data rows
            // with a handle of 0 or more open the detail, so headers, the footer and special rows
            // with negative handles are ignored.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewData.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
                if (info.InRow || info.InRowCell)
                {
                    if (info != null)
                    {
                        if (info.RowHandle>=0)                        
                              {
                            // Reuses the button handler, which reads the focused row that the
                            // double-click has just set.
                            btnDetail_Click(null, null);
                        }
                    }
                }
        }
        /// <summary>
        /// 自定义列显示值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // DealType codes 1 to 6 get fixed labels; any other value, null included, keeps the
            // grid's default text.
            if (e.Column.FieldName == "DealType")
            {
                if (e.Value != null && Convert.ToInt32(e.Value) == 1)
                {
                    e.DisplayText = "收银销售";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 2)
                {
                    e.DisplayText = "处方销售";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 3)
                {
                    e.DisplayText = "积分兑换";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 4)
                {
                    e.DisplayText = "开方售药";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 5)
                {
                    e.DisplayText = "门诊发药";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 6)
                {
                    e.DisplayText = "调拨出库";
                }
                
            }
            if (e.Column.FieldName=="PayType")
            {
                // A null or empty PayType shows blank; otherwise the integer is turned into a
                // label by Global.GetPayType.
                if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = Global.GetPayType(Convert.ToInt32(e.Value));
                }
            }
            // IDType codes 1 to 6 and 9 get labels; any other value, null included, shows blank,
            // unlike DealType.
            if (e.Column.FieldName == "IDType")
            {
                if (e.Value != null && Convert.ToInt32(e.Value) == 1)
                {
                    e.DisplayText = "身份证";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 2)
                {
                    e.DisplayText = "护照";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 3)
                {
                    e.DisplayText = "军官证";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 4)
                {
                    e.DisplayText = "医保卡";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 5)
                {
                    e.DisplayText = "接种卡";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 6)
                {
                    e.DisplayText = "学生证";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 9)
                {
                    e.DisplayText = "其它";
                }
                else
                {
                    e.DisplayText = "";
                }
            }
        }

        private void frmSaleMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Cleared before the query so page changes made from here on rebind.
                firstEnter = false;
                // The saved column layout is applied before any data arrives.
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, "Query_dgvSaleMainList", StyleSet.dgvWidth_Emb);
                // The filter row with lookup editors appears only when the global setting asks for
                // it.
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }
                // Default range runs from one month before the returned time to one day after it.
                DateTime now = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                this.timeSpan1.dtpEndDate.Value = now.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                #region 构造查询条件
                string pars = "";
                // With only one clause there is no trailing " and", so no trimming is needed here.
                pars += string.Format(" TrdTime between '{0}' and '{1}' ",
                       DataTypeConvert.datetime_to_string(this.timeSpan1.StartDate),
                       DataTypeConvert.datetime_to_string(this.timeSpan1.EndDate));               
                #endregion
                query = pars;
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                // Must come before the fetch starts, since BindData reads it on the pool thread.
                sort = new string[2] { "TrdTime", "desc" };
                gridControlDataSourceChanged();
                // A changed value raises CheckedChanged; the grid may still be empty because
                // binding is asynchronous, in which case the panel only becomes visible.
                this.chkMonCode.Checked = Global.GetInstance().IsUseMonCode;

                this.lbYBSumAmt.Text = "0.00";
                object strAmt = new Evsatra.Base.DBUtility.CommonService().GetFieldValue("jxc_trd_salemain", "sum(SBPayAmt)", query);
                if (strAmt != null && !string.IsNullOrEmpty(strAmt.ToString()))
                {
                    this.lbYBSumAmt.Text = Convert.ToDecimal(strAmt.ToString()).ToString("f2");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }
        private void BandingLookUpEdit()
        {
            // Three lookup editors for DealType, IDType and PayType, each filled with items from
            // ComboBoxItemService; the numeric arguments are passed through as given.
            gridViewData.OptionsView.ShowAutoFilterRow = true;
            List<ComboBoxItem> DeaPaytypeCmb = BLLCmbItem.GetDealTypeDev();
            List<ComboBoxItem> IDCateCmb = BLLCmbItem.GetIDTypeDev();
            List<ComboBoxItem> PayCmb = BLLCmbItem.GetPayTypeDev();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemDealType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemIDType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemPayType= new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, RepositoryItemDealType, "DealType", 7, DeaPaytypeCmb);
            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, RepositoryItemIDType, "IDType", 8, IDCateCmb);
            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, RepositoryItemPayType, "PayType", 4, PayCmb);
        }
        public void BindData()
        {
            // Runs on a pool thread; Invoke blocks until the UI thread has read the pager, because
            // the control belongs to that thread.
            int pageIndex = 0, pageSize = 0;
            this.Invoke((MethodInvoker)delegate
            {
                pageIndex = page_list.PageIndex;
                pageSize = page_list.PageSize;
            });
            // Each fetch replaces the shared field with a new list, for example "TrdTime desc"
            // ordering on the requested page.
            dataSource = bll.GetList(query, pageIndex, pageSize, sort[0] + " " + sort[1]);

            FillData();
            // The local copy lets the posted check use this fetch's list even if a later fetch
            // replaces the field first.
            List<JXC_Trd_SaleMain> loaded = dataSource;
            this.BeginInvoke((MethodInvoker)delegate
            {
                // Pager buttons are refreshed after each fetch on the UI thread; the empty-result
                // message appears only after a user search.
                page_list.SetBtnState();
                if (loaded.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            });
        }
        /// <summary>
        /// Written by BindData on the pool thread and read by FillData on the UI thread.
        /// </summary>
        List<JXC_Trd_SaleMain> dataSource = new List<JXC_Trd_SaleMain>();
        public void FillData()
        {
            // True when called from BindData's pool thread; FillData then posts itself
            // asynchronously and, when it runs, reads the field's value at that moment.
            if (this.gridControlData.InvokeRequired)//如果调用控件的线程和创建创建控件的线程不是同一个则为True
            {
                FillGrid d = new FillGrid(FillData);
                this.BeginInvoke(d);
            }
            else
            {
                gridControlData.DataSource = dataSource;
            }
        }
    }

}
