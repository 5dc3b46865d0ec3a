/*
 * Lets the user filter the doctor price history by doctor name, operator name, good code and date
 * range, and shows the matches a page at a time in a DevExpress grid, with export and column
 * setup. The query field holds the where text: the Load handler and btnQuery_Click rebuild it, set
 * the pager's RecordCount from GetCount, reset PageIndex to 1 and call
 * gridControlDataSourceChanged. That runs BindData on a thread-pool thread, which fetches the page
 * with the stored query and hands the table to FillData, which moves onto the UI thread to bind
 * the grid. Page changes reuse the stored query, so paging stays within the last search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace Evsatra.Frm.StatisticQuery.DoctorPriceHis
{
    public partial class frmDoctorPriceHisData : Form
    {
        /// <summary>
        /// True from construction until Load begins; while set, page change events load no data.
        /// </summary>
        private bool firstEnter;
        public frmDoctorPriceHisData()
        {
            firstEnter = true;
            InitializeComponent();
        }
        #region 成员

        private DoctorPriceHisService bll = new DoctorPriceHisService();
        private ComboBoxItemService BLLCmbItem = new ComboBoxItemService();
        private List<ComboBoxItem> _priceTypeList = null;
        private List<ComboBoxItem> _operaTypeList = null;
        /// <summary>
        /// The where text without the "where" keyword, shared by the search, the Load handler and
        /// BindData on the worker thread.
        /// </summary>
        private string query = "";
        #endregion

        #region 列表数据绑定 + void btnQuery_Click(object sender, EventArgs e)
        /// <summary>
        /// 列表数据绑定
        /// </summary>
        DataSet list = new DataSet();

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region void btnQuery_Click(object sender, EventArgs e)
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The button is disabled during a search so a repeated click or Enter (it is the
            // AcceptButton) does not start a second one; since binding is async, it is re-enabled
            // once the load has started, not when it ends.
            if (!btnQuery.Enabled)
                return;
            btnQuery.Enabled = false;
            try
            {
                // Each condition is appended with a trailing " and", which is trimmed once the
                // list is complete.
                query = "";
                if (!string.IsNullOrEmpty(txtDoctName.Text))
                {
                    query += string.Format(" doct.UserName like '%{0}%'  and", EscapeSqlText(txtDoctName.Text));
                }
                if (!string.IsNullOrEmpty(txtOperateName.Text))
                {
                    query += string.Format(" us.UserName like '%{0}%'  and", EscapeSqlText(txtOperateName.Text));
                }
                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                {
                    query += string.Format(" jxc_good_price_doctorhis.GoodCode like '%{0}%'  and", CommonUtil.InputText(txtGoodCode.Text));
                }
                // The date clause is always added, so the text always holds at least one "and".
                query += string.Format(" date(jxc_good_price_doctorhis.CreateTime) between date('{0}') and date('{1}')  and",
                    DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value),
                    DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value));

                // Drops the last four characters " and". With only the date filter, "... between
                // date('a') and date('b')  and" becomes "... date('b') " with one trailing space.
                query = query.IndexOf("and") > 0 ? query.Substring(0, query.Length - 4) : "";
                // The count comes from the new filter first, then PageIndex is reset to 1 so the
                // first page of the new results loads.
                this.page_list.RecordCount = bll.GetCount(query);
                this.page_list.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", err, true);
            }
            // Reached after success and after a logged failure alike.
            btnQuery.Enabled = true;
        }

        /// <summary>
        /// Backslashes are doubled and each single quote becomes two, so a name such as O'Neil
        /// becomes O''Neil inside the '%...%' literal.
        /// </summary>
        private static string EscapeSqlText(string text)
        {
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion

        #endregion
        #region void btnGoodCode_Click(object sender, EventArgs e)
        /// <summary>
        /// 商品编码(选择)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                // OK with a selected model fills the good code; OK without a model or a cancel
                // clears the field; focus returns to the field in every case.
                frmQueryGood form = new frmQueryGood(null);
                form.State = (int)BillKind.QueryDataSource.Other;
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (form.Model != null)
                    {
                        this.txtGoodCode.Text = form.Model.GoodCode;
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                    else
                    {
                        this.txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                }
                else
                {
                    this.txtGoodCode.Text = "";
                    CommonUtil.SetControlFocus(this.txtGoodCode);
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品选择初始化失败!", err, true);
            }
        }
        #endregion

        #region void btnReport_Click(object sender, EventArgs e)

        /// <summary>
        /// 导出报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The default file name holds the chosen start and end dates.
            string FileName = "修改数据查询从" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
            SaveFileDialog sdlg = new SaveFileDialog();
            sdlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls filter.
            sdlg.FilterIndex = 2;
            sdlg.RestoreDirectory = true;
            sdlg.FileName = FileName;
            DialogResult result1 = sdlg.ShowDialog();
            if (result1 == DialogResult.OK)
            {
                XlsExportOptions options = new XlsExportOptions();
                // Only a .xlsx name (any case) gets XLSX output; every other name, including .et
                // or no extension, is written in XLS format.
                if (sdlg.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) this.gridControlData.ExportToXlsx(sdlg.FileName);
                else this.gridControlData.ExportToXls(sdlg.FileName);
                XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion

        #region 设置列 + void btnSetColumn_Click(object sender, EventArgs e)

        /// <summary>
        /// 设置列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            // The key must match the one used in the Load handler so both read and write the same
            // saved column layout.
            frmSetDgvCol form = new frmSetDgvCol(this.gridViewData, true);
            form.OuterDgvName = "frmDoctorPriceHisData_dgvUpdateHisDataList";
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulumsDev(this.gridViewData, form.OuterDgvName, StyleSet.dgvWidth_Emb);
                // When the auto filter row is shown, the GoodType lookup editor is bound again
                // after the columns are refreshed.
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }
            }
        }
        #endregion

        #region 窗体加载
        private void frmDoctorPriceHisData_Load(object sender, EventArgs e)
        {
            try
            {
                // Cleared first, so page changes from here on load data.
                firstEnter = false;
                this.BindCmbType();
                
                // The default range runs from one month before the current time from CommonService
                // to one day after it, e.g. from the 10th of the previous month to the 11th of
                // this one.
                DateTime nowTime = CommonService.GetInstance().GetNow();
                this.timeSpan1.dtpEndDate.Value = nowTime.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = nowTime.AddMonths(-1);
               
                frmSetDgvCol.RefreshCoulumsDev(this.gridViewData, "frmDoctorPriceHisData_dgvUpdateHisDataList", StyleSet.dgvWidth_Emb);
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }
                // Appended to the initial empty query with no trailing "and", so no trimming is
                // needed here.
                query += string.Format(" date(jxc_good_price_doctorhis.CreateTime) between date('{0}') and date('{1}') ",
                    DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value),
                    DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value));
                this.page_list.RecordCount = bll.GetCount(query);
                this.page_list.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", err, true);
            }
        }

        /// <summary>
        /// Shows the auto filter row and gives the GoodType column a lookup editor over the good
        /// type list in query state, so that column can be filtered by type.
        /// </summary>
        private void BandingLookUpEdit() 
        {
            this.gridViewData.OptionsView.ShowAutoFilterRow = true;
            List<ComboBoxItem> mx = BLLCmbItem.GetGoodTypeDev();
            RepositoryItemLookUpEdit risluGoodTypeQuery = new RepositoryItemLookUpEdit();
            RepositoryItemServiceDev.SetLookUpEditByState(this.gridViewData, risluGoodTypeQuery, "GoodType", (int)FormEditAdd.State.Query, mx);
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void gridControlDataSourceChanged()
        {
            try
            {
                // BindData runs on a thread-pool thread; the callback's EndInvoke rethrows any
                // exception from BindData so it gets logged, while the outer catch only covers
                // failures to start it.
                GetData getDataAsync = new GetData(BindData);
                getDataAsync.BeginInvoke(delegate(IAsyncResult ar)
                {
                    try
                    {
                        getDataAsync.EndInvoke(ar);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败！", ex, true);
                    }
                }, null);
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败！", err, true);
            }
        }
        #endregion

        #region private void gridViewData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)

        /// <summary>
        /// 绑定名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // GoodType holds a number; it is shown as the name from Global.GetGoodTypeName, while
            // null or empty values keep the default text.
            if (e.Column.FieldName == "GoodType")
            {
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.DisplayText = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
            }
        }
        #endregion

        #region 页码改变事件 + void page_list_PageIndexChanged(object sender, EventArgs e)
        /// <summary>
        /// 页码改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Ignores page events raised before the Load handler has run.
            if (!firstEnter)
            {
                gridControlDataSourceChanged();
            }
        }
        #endregion

        #region 绑定类别

        private void BindCmbType()
        {
            _priceTypeList = BLLCmbItem.GetPriceType(1);
            _operaTypeList = this.BLLCmbItem.GetPriceOperaType(1);
        }
        #endregion

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            // Runs on the worker thread, reading query, PageIndex and PageSize there; rows come
            // sorted by CreateTime, oldest first. SetBtnState is also called on this thread.
            list = bll.GetList(query, page_list.PageIndex,
                page_list.PageSize, "CreateTime asc");
            FillData();
            page_list.SetBtnState();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void FillData()
        {
            // Called from the worker thread, so InvokeRequired is true and FillData posts itself
            // to the UI thread; that second call binds only the first table of the result.
            if (this.gridControlData.InvokeRequired)
            {
                FillGrid fg = new FillGrid(FillData);
                this.BeginInvoke(fg);
            }
            else
            {
                this.gridControlData.DataSource = list.Tables[0];
            }
        }

        #endregion

        #region 代理声明

        /// <summary>
        /// GetData wraps BindData for the async BeginInvoke, and FillGrid wraps FillData for
        /// marshalling back to the UI thread.
        /// </summary>
        public delegate void GetData();
        public delegate void FillGrid();
        #endregion

        private void gridViewData_DoubleClick(object sender, EventArgs e)
        {
            GridView ss = sender as GridView;
            // Hit-tests the mouse position; only data rows count, since group and filter rows have
            // negative row handles.
            GridHitInfo info = ss.CalcHitInfo((e as MouseEventArgs).Location);
            if (info != null)
            {
                if (info.InRow == true || info.InRowCell == true)
                {
                    if (info.RowHandle >= 0)
                    {
                        DataRow row = ss.GetDataRow(info.RowHandle);
                        string goodCode = row["GoodCode"].ToString();
                        string doctName = row["DoctorName"].ToString();
                        string updateTime = row["CreateTime"].ToString();
                        // For rows whose GoodCode contains the fixed marker text, opens
                        // StartupPath\csvpricedothis\<DoctorName>\<CreateTime as yyyy-MM-dd
                        // HH.mm.ss>.csv; the time uses dots because colons are not allowed in
                        // Windows file names, so 14:05:09 becomes 14.05.09. If the file is missing
                        // but the folder exists, the folder is opened; otherwise nothing happens.
                        if (goodCode.Contains("大夫价批量修改"))
                        {
                            string folderPath = System.Windows.Forms.Application.StartupPath + "\\csvpricedothis\\"+doctName;
                            // CreateTime is read as text and parsed back with DateTime.Parse, so
                            // it relies on the current culture reading the same format that
                            // ToString wrote.
                            string filePath = Path.Combine(folderPath, DateTime.Parse(updateTime).ToString("yyyy-MM-dd HH.mm.ss") + ".csv");
                            if (File.Exists(filePath))
                            {
                                System.Diagnostics.Process.Start(filePath);
                            }
                            else
                            {
                                if (Directory.Exists(folderPath))
                                {
                                    System.Diagnostics.Process.Start(folderPath);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
