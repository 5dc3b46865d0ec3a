/*
 * Queries goods movements over a date range, page by page, and shows them in a grid that can be
 * exported to Excel. A search click turns the type, code and name inputs into a SQL condition
 * string kept in the query field. It then gets the record count, resets the pager to page 1 and
 * starts an asynchronous BindData. BindData reads the pager and date values on the UI thread,
 * fetches the page on a worker thread, and marshals the grid fill back to the UI thread. Page
 * changes reuse the stored query and sort, so they only take effect once Load has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;
using DevExpress.XtraPrinting;

namespace Evsatra.Frm.StatisticQuery.InAndOut
{
    public partial class frmInAndOutQuery : Form
    {
        /// <summary>
        /// True from construction until Load starts; while true, pager events do not trigger a data
        /// load.
        /// </summary>
        bool firstEnter;

        public frmInAndOutQuery()
        {
            firstEnter = true;
            InitializeComponent();
        }

        /// <summary>
        /// Service used for both the record count and the paged list query.
        /// </summary>
        private InAndOutService bll = new InAndOutService();
        /// <summary>
        /// SQL condition fragment built by the last search; it stays empty until a search, so pages
        /// fetched earlier are unfiltered.
        /// </summary>
        private string query = "";
        /// <summary>
        /// Two entries: sort column and direction. Load sets them, and BindData joins them into the
        /// ORDER BY text.
        /// </summary>
        string[] sort;
        /// <summary>
        /// Set by the first search so BindData reports empty results only after a user search, not
        /// after a bare page change.
        /// </summary>
        bool isQuery = false;
    

        #region 页面初始

        /// <summary>
        /// Replaced by each BindData call; FillData binds its first table to the grid.
        /// </summary>
        DataSet list = new DataSet();

        private void frmInAndOutQuery_Load(object sender, EventArgs e)
        {
            firstEnter = false;

            // Replaces the type list with items from the service, so SelectedItem is a
            // ComboBoxItem as btnSearch_Click expects.
            BindCmbValue(cmbBGoodType, new ComboBoxItemService().GetGoodType(1));

            // 更新表格信息与排序条件
            frmSetDgvCol.RefreshCoulumsDev(gridViewData, "Query_dgvInAndOutListQuery", StyleSet.dgvWidth_Emb);
            // The auto filter row is only ever switched on here, never off.
            if (Global.GetInstance().IsShowAutoFilterRow)
            {
                gridViewData.OptionsView.ShowAutoFilterRow = true;
            }
            // 初始时间
            DateTime now = CommonService.GetInstance().GetNow();
            // The range runs from one month back to one day ahead of the time returned by
            // CommonService.
            timeSpan1.dtpEndDate.Value = now.AddDays(1);
            timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
            sort = new string[2] { "GoodCode", "asc" };
        }

        /// <summary>
        /// cmbBox绑定
        /// </summary>
        /// <param name="AryCmb"></param>
        private void BindCmbValue(ComboBoxEx AryCmb, List<ComboBoxItem> ListCmbItem)
        {
            // DisplayMember and ValueMember refer to the ComboBoxItem properties Text and Value.
            AryCmb.DataSource = ListCmbItem;
            AryCmb.DisplayMember = "Text";
            AryCmb.ValueMember = "Value";
        }
        #endregion

        #region 查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                isQuery = true;
                SearchCondition sc = new SearchCondition();
                #region 查询条件

                // Index 0 means no type filter, so the type stays empty.
                sc.GoodType = cmbBGoodType.SelectedIndex > 0 ? ((ComboBoxItem)((ComboBox)cmbBGoodType).SelectedItem).Text.ToString() : string.Empty;
                sc.GoodCode = txtGoodCode.Text;
                sc.GoodName = txtGoodName.Text;
                #endregion

                int goodType = Global.GetGoodTypeValue(sc.GoodType);
                string conditions = "";
                // A goodType of -1 adds no clause; every clause ends in " and" so clauses can be
                // chained.
                conditions += goodType == -1 ? "" : string.Format(" {0}='{1}' and", "jxc_good_baseinfo.GoodType", goodType);
                conditions += string.IsNullOrEmpty(sc.GoodName) ? "" : string.Format(" {0} like '%{1}%' and", "jxc_good_baseinfo.GoodName", CommonUtil.InputText(sc.GoodName));
                if (!string.IsNullOrEmpty(sc.GoodCode))
                {
                    // One input matches four columns: prefix on code and barcode, substring on
                    // DoCode, suffix on ApvNo, grouped in parentheses.
                    conditions += string.Format(" (jxc_good_baseinfo.GoodCode like '{0}%'", CommonUtil.InputText(sc.GoodCode));
                    conditions += string.Format(" or jxc_good_baseinfo.DoCode like '%{0}%'", CommonUtil.InputText(sc.GoodCode));
                    conditions += string.Format(" or jxc_good_baseinfo.ApvNo like '%{0}'", CommonUtil.InputText(sc.GoodCode));
                    conditions += string.Format(" or jxc_good_baseinfo.GoodBarCode like '{0}%')   and", CommonUtil.InputText(sc.GoodCode));
                }
                // Cuts the final four characters, the trailing " and"; for example "
                // jxc_good_baseinfo.GoodType='2' and" becomes " jxc_good_baseinfo.GoodType='2'".
                // With no clauses the result is empty.
                conditions = conditions.IndexOf("and") > 0 ? conditions.Substring(0, conditions.Length - 4) : "";
                query = conditions;

                // 分页绑定
                page_list.RecordCount = bll.GetQueryCount(query, null, timeSpan1.dtpStartDate.Value, timeSpan1.dtpEndDate.Value);
                // Every new search starts from the first page before the asynchronous load.
                page_list.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", ex, true);
            }
        }
        #endregion

        #region 列设置

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            // 列显示
            frmSetDgvCol fSetDgvCol = new frmSetDgvCol(gridViewData, true);
            // Same key as the one used in Load, so columns saved by the dialog are reloaded under
            // that key.
            fSetDgvCol.OuterDgvName = "Query_dgvInAndOutListQuery";
            DialogResult dialogResult = fSetDgvCol.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // 更新表格信息与排序条件
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, fSetDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    gridViewData.OptionsView.ShowAutoFilterRow = true;
                }
            }
        }

        #endregion

        #region 导出到excel

        private void btnReport_Click(object sender, EventArgs e)
        {
            string date = "进出情况";
            // Default file name is the label followed by start date, "到" and end date.
            date = date + Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so the .xls filter is preselected.
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.FileName = date;
            DialogResult dialogResult = saveFileDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                XlsExportOptions xlsx = new XlsExportOptions();
                // Only a .xlsx extension gives Xlsx output; .xls, .et and any other name are
                // written in Xls format.
                if (saveFileDialog1.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(saveFileDialog1.FileName);
                else gridControlData.ExportToXls(saveFileDialog1.FileName);
                // The grid exports only the rows it holds, i.e. the current page unless the page
                // size is "全部".
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region 绑定数据与分页

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Skips events raised before Load, when the pager has no query to serve.
            if (!firstEnter)
            {
                gridControlDataSourceChanged();
            }
        }

        public delegate void GetData();

        // 绑定数据的线程执行,异步
        private void gridControlDataSourceChanged()
        {
            try
            {
                // BindData runs on a thread-pool thread through the delegate's BeginInvoke; this
                // method returns at once.
                GetData params1 = BindData;
                params1.BeginInvoke(ar =>
                {
                    try
                    {
                        // EndInvoke rethrows any exception from BindData on the callback thread,
                        // so it is caught here and shown on the UI thread.
                        params1.EndInvoke(ar);
                    }
                    catch (Exception exAsync)
                    {
                        // A form closed while its query ran has nothing left to show the error on.
                        if (!this.IsDisposed) this.BeginInvoke((MethodInvoker)delegate
                        {
                            ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品进出情况查询绑定失败！", exAsync, true);
                        });
                    }
                }, null);
            }
            catch (Exception ex)
            {
                // Catches only failures in starting the call; errors inside BindData arrive
                // through the callback above.
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品进出情况查询绑定失败！", ex, true);
            }
        }

        public delegate void FillGrid();

        /// <summary>
        /// Runs off the UI thread, which is why control values are copied inside Invoke before the
        /// query.
        /// </summary>
        public void BindData()
        {
            int pageIndex = 0, pageSize = 0;
            DateTime startDate = DateTime.MinValue, endDate = DateTime.MinValue;
            this.Invoke((MethodInvoker)delegate
            {
                pageIndex = page_list.PageIndex;
                pageSize = page_list.PageSize;
                startDate = timeSpan1.dtpStartDate.Value;
                endDate = timeSpan1.dtpEndDate.Value;
            });
            // With sort {"GoodCode","asc"} the order text is " a.GoodCode asc"; query and sort are
            // read from fields without marshalling.
            list = bll.GetListQuery(query, pageIndex, pageSize, " a." + sort[0] + " " + sort[1], startDate, endDate);
            this.Invoke((MethodInvoker)delegate
            {
                FillData();
                page_list.SetBtnState();
                // Checked only after FillData, and only once a search has been made.
                if (list.Tables[0].Rows.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            });
        }

        /// <summary>
        /// Only GoodType, GoodName and GoodCode are filled by btnSearch_Click.
        /// </summary>
        private struct SearchCondition
        {
            public string GoodType;
            public string GoodName;
            public string Factory;
            public string BType;
            public string MiType;
            public string SubType;
            public int Category;
            public string GoodCode;
            public string Sellor;
            public int? DrugType;
            public int? SpecialDrgType;
            public int? StockType;
        }

        public void FillData()
        {
            // Lets callers on any thread use it; off the UI thread it queues itself through
            // BeginInvoke and returns.
            if (this.gridControlData.InvokeRequired)
            {
                FillGrid fg = new FillGrid(FillData);
                this.BeginInvoke(fg);
            }
            else
            {
                // Assumes BindData has filled list with at least one table.
                gridControlData.DataSource = list.Tables[0];
            }
        }
        #endregion

        private void btnGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood fQueryGood = new frmQueryGood();
                // Puts the picker in its in/out query mode before it is shown.
                fQueryGood.State = (int)frmQueryGood.QueryState.出入库查询; // 设置查询页面状态
                DialogResult dr = fQueryGood.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // An OK result with no chosen model clears the code box; every path returns
                    // focus to the code box.
                    if (fQueryGood.Model != null)
                    {
                        txtGoodCode.Text = fQueryGood.Model.GoodCode;
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                    else
                    {
                        txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                }
                else
                {
                    CommonUtil.SetControlFocus(this.txtGoodCode);
                }



            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品选择初始化失败!", ex, true);
            }
        }

        private void cmbBGoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxItemService cbis = new ComboBoxItemService();

            // 销售商品分类=GoodType
            if (cmbBGoodType.SelectedIndex > 0)
            {
                // Reads the selected item's display text the same way btnSearch_Click does for its
                // type filter.
                string sGoodType = ((ComboBoxItem)((ComboBox)cmbBGoodType).SelectedItem).Text.ToString();
                if (sGoodType.Equals("药品"))
                {

                }
                else if (sGoodType.Equals("器械"))
                {

                }
                else if (sGoodType.Equals("化妆品"))
                {

                }
                else if (sGoodType.Equals("保健品"))
                {

                }
                else if (sGoodType.Equals("食品"))
                {

                }
                else if (sGoodType.Equals("中药饮片"))
                {

                }
            }

        }
    }
}
