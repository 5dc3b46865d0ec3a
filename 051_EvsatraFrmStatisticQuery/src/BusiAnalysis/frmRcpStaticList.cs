/*
 * Lists checked prescription rows in the date range set by the caller through StartDate and
 * EndDate, optionally narrowed by the text boxes and the retail-unit flag. LoadList, run on Load,
 * and the search button both rebuild the shared filter string query. Each then sets the money
 * total, the pager's record count and page 1, and calls the binding handler, which fetches one
 * page using the grid's Sort pair. Paging and Excel export reuse the same query, so they always
 * reflect the last load or search. StartDate, EndDate and IsRetail must be set before the form is
 * shown.
 */
using System;
using Evsatra.Base.UserCrl.BaseForm;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraPrinting;
using Evsatra.Frm.StatisticQuery.BusiAnalysis;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;



namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    public partial class frmRcpStaticList : frmManageEx
    {
        /// <summary>
        /// True from construction until LoadList clears it; while true, page_PageIndexChanged does
        /// not fetch.
        /// </summary>
        bool firstEnter;
        frmBusiAnalysisService service = new frmBusiAnalysisService();

        #region 属性拓展
        private DateTime _startDate;
        public  DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        private DateTime _endDate;
        public  DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// Retail filter selector: 1 adds IsRetailUnit=1, 2 adds no retail clause and keeps the
        /// designer's label text, and any other value adds IsRetailUnit=0.
        /// </summary>
        private int _isRetail;
        public  int IsRetail
        {
            get { return _isRetail; }
            set { _isRetail = value; }
        }
        #endregion



        /// <summary>
        /// static列表：页面列表初始化加载及设定
        /// </summary>
        public frmRcpStaticList()
        {
            firstEnter = true;
            InitializeComponent();
        }


        private void frmRcpStaticList_Load(object sender, EventArgs e)
        {
            LoadList();
        }

        #region 变量定义
        /// <summary>
        /// Filter clause shared by the count, total, page fetch and export; it is empty until
        /// LoadList or a search builds it.
        /// </summary>
        string query = "";
        CommonService commonService = new CommonService();
        #endregion

        /// <summary>
        /// static列表：查询工作
        /// </summary>
        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // Adding one minute with a strict less-than keeps the whole end minute; for
                // example, an EndDate of 18:30 admits rows up to but not including 18:31.
                query = string.Format(" MakeRcpTime >= '{0}' and MakeRcpTime< '{1}' ", StartDate, EndDate.AddMinutes(1));

                // Each non-empty trimmed box adds a contains-style LIKE clause, with the text
                // passed through CommonUtil.InputText; blank boxes add nothing.
                if (!string.IsNullOrEmpty(txtRcpNo.Text.Trim()))
                {
                    query += string.Format(" and RcpNo like '%{0}%' ", CommonUtil.InputText(txtRcpNo.Text.Trim()) );
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtFactory.Text.Trim()))
                {
                    query += string.Format("  and Factory like '%{0}%' ", CommonUtil.InputText(txtFactory.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtClient.Text.Trim()))
                {
                    query += string.Format("  and Client like '%{0}%' ", CommonUtil.InputText(txtClient.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtBatchNo.Text.Trim()))
                {
                    query += string.Format("  and BatchNo like '%{0}%' ", CommonUtil.InputText(txtBatchNo.Text.Trim()));
                }

                // Only rows with ChkState=1 are counted, totalled or listed.
                query += " and ChkState=1 ";
                if (IsRetail != 2)
                {
                    if (IsRetail == 1)
                    {
                        query += " and IsRetailUnit=1 ";
                        lbExplain.Text = "拆零处方金额:";
                    }
                    else
                    {
                        query += " and IsRetailUnit=0 ";
                        lbExplain.Text = "非拆零处方金额:";
                    }
                }
                // The total covers every matching row, not just the current page, and "f2" gives
                // two decimals; for example, 1234.5 shows as 1234.50.
                lbRcpMoney.Text = service.GetMoney(query , "TotalAmt" , "jxc_trd_rcplist").ToString("f2");

                // The count is set before returning to page 1, and the page is then fetched
                // directly rather than waiting on the pager event.
                page.RecordCount = service.GetRcpListCount(query);
                page.PageIndex = 1;
                dgvRcpList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "处方明细查询失败!", ex, true);
            }
        }
        /// <summary>
        ///报表导出
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The suggested file name carries the queried date range.
            string filename = "处方明细从" + DataTypeConvert.datetime_to_datestring(StartDate) + "到" + DataTypeConvert.datetime_to_datestring(EndDate);
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so the dialog opens with the .xls entry selected.
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;
            fileDialog.FileName = filename;

            DialogResult result = fileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string destFileName = fileDialog.FileName.ToString();
                //Export Function
                try
                {
                    // The export re-queries the full filtered set with the grid's current sort,
                    // not just the visible page. Because it uses the stored query, text typed
                    // after the last search is not applied.
                    DataSet ds = service.GetRcpListDataSet(query, dgvRcpList.Sort[0] + " " + dgvRcpList.Sort[1]);
                    //报表数据
                    Application.DoEvents();
                    ExcelReport report = new ExcelReport(destFileName);
                    if (report.ExportExcel(ds, dgvRcpList, filename ))
                    {
                        CommonUtil.ShowInformation("报表导出成功");
                    }
                    else
                    {
                        CommonUtil.ShowInformation("报表导出失败");
                    }

                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "报表导出失败!", ex, true);
                }

            }
        }

        /// <summary>
        /// static列表：列表列表数据绑定变更后，引发的列表处理
        /// </summary>
        private void dgvRcpList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Sort holds a column and a direction joined by a space; for example,
                // {"RcpNo","desc"} gives "RcpNo desc", and the designer default {"GoodCode", null}
                // gives "GoodCode ".
                List<JXC_Trd_RcpList> list = service.GetRcpList(query, page.PageIndex, page.PageSize, dgvRcpList.Sort[0] + " " + dgvRcpList.Sort[1]);

                dgvRcpList.DataSource = list;
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "绑定处方明细出错!", ex, true);
            }
        }

        private void dgvRcpList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// static列表：修改static list中单元格内容显示效果
        /// </summary>
        private void dgvRcpList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            try
            {
                // The ChkState column is looked up by name with a null check, so grids that lack
                // it skip this branch; a null or false value shows 未审核.
                if (dgvRcpList.Columns["ChkState"] != null && dgvRcpList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Non-empty status codes are converted to int and mapped by
                    // Global.GetUpLoadState; null or empty values are shown unchanged.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        // GoodType codes are mapped the same way through Global.GetGoodTypeName.
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }

            }


            catch (Exception ex)
            {
                // Formatting errors are logged here instead of propagating out of the grid's paint
                // path.
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "修改单元格显示值出错!", ex, true);
            }

        }

        /// <summary>
        /// 翻页事件
        /// </summary>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Page changes refetch only after LoadList has run, using the stored query and the
            // pager's new index.
            if (!firstEnter)
            {
                dgvRcpList_BindingDataSourceChanged(null, null);
            }
        }

        /// <summary>
        /// static列表：设置列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol f = new frmSetDgvCol(dgvRcpList);
                // This key must match the one LoadList passes to RefreshCoulums, or column
                // settings saved here would not be applied on the next load.
                f.OuterDgvName = "UcRcpList_" + dgvRcpList.Name;
                DialogResult dr = f.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvRcpList, f.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "设定列出错!", ex, true);
            }

        }

        /// <summary>
        /// static列表：列表加载
        /// </summary>
        public void LoadList()
        {

            try
            {

                Evsatra.Common.SysCommon.StyleSet.SetDataGridView(dgvRcpList);

                // Cleared before the pager is reset below, so later page changes reload the grid.
                firstEnter = false;
                frmSetDgvCol.RefreshCoulums(dgvRcpList, "UcRcpList_" + dgvRcpList.Name, StyleSet.dgvWidth_Emb);

                DateTime now = commonService.GetNow(); //服务器时间                

                // The initial load uses only the date range, check state and retail flag; the text
                // boxes take effect only through the search button.
                query = string.Format(" MakeRcpTime >= '{0}' and MakeRcpTime< '{1}' ", StartDate, EndDate.AddMinutes(1));

                query += " and ChkState=1 ";
                if (IsRetail != 2)
                {
                    if (IsRetail == 1)
                    {
                        query += " and IsRetailUnit=1 ";
                        lbExplain.Text = "拆零处方金额:";
                    }
                    else
                    {
                        query += " and IsRetailUnit=0 ";
                        lbExplain.Text = "非拆零处方金额:";
                    }
                }
                lbRcpMoney.Text = service.GetMoney(query, "TotalAmt", "jxc_trd_rcplist").ToString("f2");

                page.RecordCount = service.GetRcpListCount(query);
                page.PageIndex = 1;
                // This replaces the designer's GoodCode sort with RcpNo descending before the
                // first fetch. Later searches keep whatever Sort is current.
                dgvRcpList.Sort = new string[] { "RcpNo", "desc" };
                dgvRcpList_BindingDataSourceChanged(null, null);
               
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "处方商品列表初始化失败!", ex, true);
            }

        }
    }
}
