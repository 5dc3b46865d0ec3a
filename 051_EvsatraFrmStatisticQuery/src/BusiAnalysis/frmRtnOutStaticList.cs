/*
 * Shows the approved return-out detail rows for a date range in a paged, read-only grid, with
 * their summed amount beside the pager. LoadList on form load and the search button both rebuild
 * the shared filter string query, fetch the TotalAmt sum and the row count for it, reset the pager
 * to page 1, then call the binding handler directly to fetch one sorted page. Page changes and the
 * export reuse whatever query was built last. StartDate, EndDate and IsRetail must be set before
 * the form loads, since LoadList reads them then.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Common.UserDataCrl.QueryUser;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.SysCommon.ConstDefined;

namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    public partial class frmRtnOutStaticList : frmManageEx
    {
        /// <summary>
        /// 是否是第一次加载,如果是第一次加载，那么pager改变Index时也不会重新加载一次界面数据。
        /// </summary>
        bool firstEnter;
        /// <summary>
        /// Inclusive lower bound on RtnTime in every filter built here.
        /// </summary>
        private DateTime _startDate;
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        /// <summary>
        /// Upper bound on RtnTime; filters stop one minute after it, exclusive.
        /// </summary>
        private DateTime _endDate;
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        /// <summary>
        /// Compared against RtnOutStatType values to choose the IsRetailUnit condition and the
        /// amount caption.
        /// </summary>
        private int _isRetail;
        public int IsRetail
        {
            get { return _isRetail; }
            set { _isRetail = value; }
        }
        /// <summary>
        /// 删选条件
        /// </summary>
        string query = "";

        frmBusiAnalysisService service = new frmBusiAnalysisService();
        CommonService commonService = new CommonService();

        public frmRtnOutStaticList()
        {
            // Stays true until LoadList clears it; while true, page_PageIndexChanged skips
            // fetching, so pager events during setup cause no query.
            firstEnter = true;
            InitializeComponent();
        }

        private void frmRtnOutStaticList_Load(object sender, EventArgs e)
        {
            LoadList();
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
             try
            {

                // Tag receives the supplier ID and Text the name, but the search filters only on
                // Text with a like match, so a typed name works without this dialog.
                frmQuerySeller frmSeller = new frmQuerySeller();
                DialogResult drs= frmSeller.ShowDialog();
                if (drs == DialogResult.OK)
                {
                    txtSupplier.Tag = frmSeller.Model.ID;
                    txtSupplier.Text = frmSeller.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {

                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "供应商选择出错!", ex, true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {

                frmSetDgvCol frmSet = new frmSetDgvCol(this.dgvRtnList);
                // This key must match the one LoadList passes to RefreshCoulums, or column
                // settings saved here are not reapplied when the form loads.
                frmSet.OuterDgvName = "UcRtnOutList_" + this.dgvRtnList.Name;
                DialogResult drs = frmSet.ShowDialog();
                if (drs == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(this.dgvRtnList, frmSet.OuterDgvName, StyleSet.dgvWidth_Emb);
                }

            }
            catch (Exception ex)
            {

                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "设定列出错!", ex, true);
            }
            

        }


        private void dgvRtnList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvRtnList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The order clause joins the two Sort entries: {"RtnNo","desc"} gives "RtnNo
                // desc", the designer default {"GoodCode", null} gives "GoodCode ". Reads the
                // shared query and the current PageIndex and PageSize (15), so callers set those
                // first.
                List<JXC_Trd_RtnOutList> query_rst = service.GetRtnOutList(query, page.PageIndex, page.PageSize, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);
                dgvRtnList.DataSource = query_rst;
                // Runs after binding so the pager buttons match the current PageIndex and
                // RecordCount.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "绑定数据源出错!", ex, true);
            }


        }

        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // Starts over so earlier conditions don't pile up; the upper bound is EndDate plus
                // one minute, exclusive, so an EndDate of 23:59 lets rows stamped during 23:59
                // still match.
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", StartDate, EndDate.AddMinutes(1));
                // Each non-empty trimmed box adds a contains match of the form like '%text%'; with
                // every box blank only the date, retail and State conditions remain.
                if (!string.IsNullOrEmpty(txtRtnNo.Text.Trim()))
                {
                    query += string.Format(" and RtnNo like '%{0}%' ", CommonUtil.InputText(txtRtnNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtFactory.Text.Trim()))
                {
                    query += string.Format( "  and Factory like '%{0}%' ", CommonUtil.InputText(txtFactory.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += string.Format("  and SupplierName like '%{0}%' ", CommonUtil.InputText(txtSupplier.Text.Trim()));

                }
                if (!string.IsNullOrEmpty(txtBatchNo.Text.Trim()))
                {
                    query += string.Format("  and BatchNo like '%{0}%' ", CommonUtil.InputText(txtBatchNo.Text.Trim()));
                 
                }

                // 全部 adds no IsRetailUnit condition and leaves the caption as designed; 拆零退货 keeps
                // IsRetailUnit=1 rows and any other value keeps IsRetailUnit=0 rows, each with its
                // own caption.
                if (IsRetail == (int)RtnOutStatType.全部)
                {
                }
                else if (IsRetail == (int)RtnOutStatType.拆零退货)
                {
                    query += " and IsRetailUnit=1";
                    lbExplain.Text = "拆零退货金额:";
                }
                else
                {
                    query += " and IsRetailUnit=0";
                    lbExplain.Text = "非拆零退货金额:";
                }
                // Only State=1 rows are summed, counted and listed.
                query += " and State=1 ";


                //查询明细合计金额
                lbRtnOutMoney.Text = service.GetMoney(query, "TotalAmt", "JXC_Trd_RtnOutList").ToString("f2");

                //重新计算总记录数
                page.RecordCount = service.GetRtnOutListCount(query);
                // Set after RecordCount so a new result starts at its first page; the direct call
                // below fetches whatever firstEnter holds.
                this.page.PageIndex = 1;
                //查询数据明细
                dgvRtnList_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "退货单明细查询失败!", ex, true);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // Serves both as the suggested file name and as the title passed to the export.
            string title = "退出明细从" + DataTypeConvert.datetime_to_datestring(StartDate) + "到" + DataTypeConvert.datetime_to_datestring(EndDate);
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the Excel 2003 .xls entry.
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            dialog.FileName = title;
            DialogResult result1 = dialog.ShowDialog();
            if (result1 == DialogResult.OK)
            {
                string fullname = dialog.FileName.ToString();
                try
                {
                    // Fetches the whole result of the last query without page arguments, ordered
                    // like the grid, so the file holds every matching row rather than the visible
                    // page.
                    DataSet ds = service.GetRtnOutDataSet(query, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);

                    // Lets pending window messages run, such as repainting after the dialog
                    // closes, before the export blocks the UI thread.
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], title, fullname, dgvRtnList);

                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "报表导出失败!", ex, true);
                }
            }
        }

        #region pager相关
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Ignored until LoadList has cleared firstEnter.
            if (!firstEnter)
            {
                dgvRtnList_BindingDataSourceChanged(null, null);
            }
        }
        #endregion

        private void dgvRtnList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Only the displayed text changes; the bound value stays as is. A null or false
                // State shows 未审核, so a missing value reads as not approved.
                if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "State")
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
                else if (this.dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                {
                    // A null IsRetailUnit shows 否, the same as false.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (this.dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"
                    || this.dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty values are left as they are; a value that isn't numeric throws in
                    // Convert.ToInt32 and is logged by the catch below.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (this.dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "修改单元格显示值出错!", ex, true);
            }

        }

        #region 通用函数
        public void LoadList()
        {
            try
            {
                // Styling and the saved column layout under the same key btnSetColumn_Click uses
                // are applied before any data is bound.
                StyleSet.SetDataGridView(dgvRtnList);
                frmSetDgvCol.RefreshCoulums(this.dgvRtnList, "UcRtnOutList_" + this.dgvRtnList.Name, StyleSet.dgvWidth_Emb);

                // Cleared before the pager is reset below, so page changes from here on refetch.
                firstEnter = false;


                DateTime now = commonService.GetNow();
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", StartDate, EndDate.AddMinutes(1));
              
                // Same IsRetail branching as the search button, so the first load and a blank
                // search give the same rows.
                if (IsRetail == (int)RtnOutStatType.全部)
                {
                }
                else if (IsRetail == (int)RtnOutStatType.拆零退货)
                {
                    query += " and IsRetailUnit=1";
                    lbExplain.Text = "拆零退货金额:";
                }
                else
                {
                    query += " and IsRetailUnit=0";
                    lbExplain.Text = "非拆零退货金额:";
                }
                query += " and State=1 ";

                
                //查询明细合计金额
                lbRtnOutMoney.Text = service.GetMoney(query, "TotalAmt", "JXC_Trd_RtnOutList").ToString("f2");

                //重新计算总记录数
                page.RecordCount = service.GetRtnOutListCount(query);
                // RecordCount is set first so the pager knows how many pages exist before moving
                // to page 1.
                this.page.PageIndex = 1;
                //默认退货单号排序
                dgvRtnList.Sort = new string[] { "RtnNo", "desc" };
                //查询数据明细
                dgvRtnList_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "退货单初始化失败!", ex, true);
            }
        }
        #endregion

    }
}
