/*
 * Shows cashier payment statistics in a DevExpress grid, paged by `page_list` and filtered to a
 * PayTime date range, in either a totals view (`rbAll`) or a detail view (`rbDetail`). Load and
 * the query button build a SQL condition into `query`, choose a sort, ask `bll` for a record
 * count, reset the pager to page 1 and call `gridControlDataSourceChanged`. That call posts
 * `BindDataLogged` to the UI thread, which runs `BindData` and then `FillData`, all reading the
 * shared fields `query`, `sort`, `list` and `isQuery`. Other handlers open a detail dialog, export
 * the grid or edit its columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using FastReport;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.YBPayInfo;


namespace Evsatra.Frm.StatisticQuery.Cashier
{
    /// <summary>
    /// 收银统计窗体
    /// </summary>
    public partial class frmCashier : System.Windows.Forms.Form
    {

        //第一次加载
        private Boolean firstEnter=false;
        /// <summary>
        /// Two elements, a column name and a direction, joined with a space for the list calls;
        /// created in Load, so `btnQuery_Click` and `BindData` rely on Load having run first.
        /// </summary>
        string[] sort;
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmCashier()
        {
            // Stays true until Load clears it, so any `PageIndexChanged` raised before then does
            // not bind data.
            firstEnter = true;
            InitializeComponent();
        }
        private CashierService bll = new CashierService();
        /// <summary>
        /// SQL condition text shared by the count and list calls; it is replaced on every query and
        /// kept for later page changes.
        /// </summary>
        private string query = "";
        /// <summary>
        /// False until the first explicit query, so an empty first load shows no "no data" message.
        /// </summary>
        bool isQuery = false;
        /// <summary>
        /// Last page fetched; `FillData` binds its first table.
        /// </summary>
        DataSet list = new DataSet();
       //窗体初始化
        private void frmCashier_Load(object sender, EventArgs e)
        {
            try
            {
                // Cleared before `PageIndex` is set below, so page changes from here on go through
                // to binding.
                firstEnter = false;
                rbAll.Checked = true;
             
                //刷新列
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, "Query_dgvCashierList", StyleSet.dgvWidth_Emb);

                //是否显示自动筛选
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }
                // Load starts in the totals view, so the per-day column is hidden.
                gridViewData.Columns["StdDay"].Visible = false;
                DateTime now = CommonService.GetInstance().GetNow();
                // The end is set to tomorrow so that today's payments fall inside the inclusive
                // `between` range, which starts one month back.
                timeSpan1.dtpEndDate.Value = now.AddDays(1);
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);

                // `query` is empty at this point, so after this line it holds only this clause.
                query += string.Format(" date(b.PayTime) between '{0}' and '{1}' ",
                     DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value.Date),
                     DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value.Date)
                    );
                // The count must be set before the page index, so the pager can work out its page
                // range.
                page_list.RecordCount = bll.GetCountCashierAll(query);
                page_list.PageIndex = 1;
                // Initial totals sort; a totals query from the button later clears both parts,
                // which gives an order text of a single space.
                sort = new string[] { "Payment", "asc" };
                gridControlDataSourceChanged();
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery","窗体初始化失败！", err, true); 
            }
        }

        private void BandingLookUpEdit()
        {
            gridViewData.OptionsView.ShowAutoFilterRow = true;
        }
        /// <summary>
        /// 双击gridcontroldata事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControlData_DoubleClick(object sender, EventArgs e)
        {
            // Converts the screen mouse position to grid coordinates, so only double-clicks that
            // land on a data row open details.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = this.gridViewData.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            if (gridHitInfo.InRow == true || gridHitInfo.InRowCell == true)
            {
                if (gridHitInfo != null)
                {
                    if (gridHitInfo.RowHandle >= 0)
                    {
                        if (gridViewData.RowCount > 0)
                        {
                            // The dialog uses the first selected row, not the row under the
                            // cursor.
                            int[] selectedRowhandles = gridViewData.GetSelectedRows();
                            int intSelect = selectedRowhandles[0];

                            if (rbAll.Checked)
                            {
                                if (gridViewData.GetRowCellValue(intSelect, "CashierID") != null)
                                {
                                    string query = gridViewData.GetRowCellValue(intSelect, "CashierID").ToString();

                                    frmCashierDetails frm1 = new frmCashierDetails(null, query, timeSpan1.dtpStartDate.Value, timeSpan1.dtpEndDate.Value);
                                    frm1.ShowDialog();
                                }
                            }
                            else
                            {
                                // In the detail view the row is checked on `StdDay`, but the value
                                // passed on is still `CashierID`.
                                if (gridViewData.GetRowCellValue(intSelect, "StdDay") != null)
                                {
                                    string query = gridViewData.GetRowCellValue(intSelect, "CashierID").ToString();
                                    frmCashierDetails frm1 = new frmCashierDetails(null, query, timeSpan1.dtpStartDate.Value, timeSpan1.dtpEndDate.Value);
                                    frm1.ShowDialog();
                                }
                            }



                        }
                    }
                }
            }
        }
        /// <summary>
        /// 开启线程绑定数据
        /// </summary>
        private void gridControlDataSourceChanged()
        {


            try
            {
                // BindData is posted to the UI thread so it can read and update the controls.
                // Exceptions inside it are logged by BindDataLogged.
                GetData getData = new GetData(BindDataLogged);
                // `BeginInvoke` queues the binding, so it runs after the current event handler
                // returns, not inside it.
                this.BeginInvoke(getData);
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery","数据绑定失败！", err, true);
            }
        }
        //委托
        public delegate void GetData();
        private void BindDataLogged()
        {
            try
            {
                BindData();
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery","数据绑定失败！", err, true);
            }
        }
        //翻页事件
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Ignores page events until Load has run.
            if (!firstEnter)
            {   //绑定数据
                gridControlDataSourceChanged();
            }
        }
        //查询事件
        private void btnQuery_Click(object sender, EventArgs e)
        {

            try
            {
               
                // From here on, an empty result shows a message.
                isQuery = true;
                string InnerQuery = ""; 
                InnerQuery += string.Format(" date(b.PayTime) between '{0}' and '{1}'  ",
                        DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value.Date),
                        DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value.Date)
                );
                // Replaces any earlier condition, so the date range always comes from the current
                // pickers.
                query = InnerQuery;
                if(rbDetail.Checked)
                {
                    // The detail view is newest day first, and its count uses the detail query, so
                    // the pager range fits the chosen view.
                    sort[0] = "StdDay";
                    sort[1] = "desc";
                    page_list.RecordCount = bll.GetCountCashierDetail(query);
                }
                else
                {
                    // Empty sort parts give an order text of " " for the totals list.
                    sort[0] = "";
                    sort[1] = "";
                    page_list.RecordCount = bll.GetCountCashierAll(query);
                }
                // Each new query goes back to page 1, because the old page index may exceed the
                // new page count.
                page_list.PageIndex = 1;
                gridControlDataSourceChanged();
                
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "查询失败!", ex,true);
            }
        }
        //导出事件
        private void btnReport_Click(object sender, EventArgs e)
        {
            // Uses the full picker values, time of day included, for the suggested file name.
            string strName = "收银清机报表从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value)
                ;
            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls filter.
            saveFileDlg.FilterIndex = 2;
            saveFileDlg.RestoreDirectory = true;
            saveFileDlg.FileName = strName;
            DialogResult result = saveFileDlg.ShowDialog();
            // A name ending in .xlsx is exported as xlsx; any other extension, including .et, gets
            // the xls format.
            if (result == DialogResult.OK)
            {

                //定义Excel输出选项
                DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
                //通过GridControl的ExportToXls函数输出Excel文件到指定位置
                if (saveFileDlg.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(saveFileDlg.FileName);
                else gridControlData.ExportToXls(saveFileDlg.FileName);
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnYBQuery_Click(object sender, EventArgs e)
        {
            frmYBPay frmybpay = new frmYBPay();
            frmybpay.ShowDialog();
        }

        //设置列
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frmSetCol = new frmSetDgvCol(gridViewData, true);
            frmSetCol.OuterDgvName = "Query_dgvCashierList";
            DialogResult dialogSetCol = frmSetCol.ShowDialog();

            // Reloads the saved layout under the same grid key Load uses, and restores the
            // auto-filter row when the global setting asks for it.
            if (dialogSetCol == DialogResult.OK)
            {
                //刷新列
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, frmSetCol.OuterDgvName, StyleSet.dgvWidth_Emb);

                //是否显示自动筛选
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }

            }
        }

        private void rbDetail_CheckedChanged(object sender, EventArgs e)
        {
            if(rbDetail.Checked)
            {
                // The detail view shows the per-day column in place of `CashID`.
                gridViewData.Columns["StdDay"].Visible = true;
                gridViewData.Columns["CashID"].Visible = false;
                // This handler runs when `rbDetail` is either checked or unchecked, so every
                // switch of view reruns the query with the right sort and count.
                btnQuery_Click(null,null);
            }
            else
            {
                gridViewData.Columns["StdDay"].Visible=false;
                gridViewData.Columns["CashID"].Visible=true;
                btnQuery_Click(null,null);
            }
        }
        public void BindData()
        {
            if(rbDetail.Checked)
            {
                // Reads the current page and page size from the pager; the order text is, for
                // example, "StdDay desc".
                list = bll.GetListCashierDetail(query, page_list.PageIndex, //当前页
                             page_list.PageSize,//每页显示记录数
                             sort[0]+" "+sort[1]);
                FillData();              
                page_list.SetBtnState();
                // The message appears only after an explicit query, not on the first load.
                if (list.Tables[0].Rows.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
            else
            {
                list = bll.GetListCashierAll(query, page_list.PageIndex, //当前页
                           page_list.PageSize,//每页显示记录数
                           sort[0] + " " + sort[1]);
                FillData();
                page_list.SetBtnState();
                if (list.Tables[0].Rows.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
        }
        //委托
        public delegate void FillGrid();
        //完成数据绑，将datatable和gridcontrol进行数据绑定
        public void FillData()
        {
            // BindData runs on the UI thread, so InvokeRequired is false and the grid is bound.
            if (gridControlData.InvokeRequired)
            {
                // Posts itself again to the UI thread, where `InvokeRequired` is false and the
                // second branch binds.
                FillGrid fillGrid = new FillGrid(FillData);
                this.BeginInvoke(fillGrid);
            }
            else
            {
                // Binds the first table of the latest page, replacing the previous data source.
                gridControlData.DataSource = list.Tables[0];
            }
        }
    }
}
