/*
 * Shows checked purchase-return documents from a date range in a paged grid and can preview them
 * through a FastReport template. On load, LoadMain fills the bill-type lookup, restores the saved
 * grid columns, builds a default filter from StartDate and EndDate, sets the pager's record count
 * and binds the first page. The `query` string is the one filter used by the count, the paged grid
 * fetch and the preview, and only LoadMain and the search button rebuild it. Paging and rebinding
 * go through dgvRtnMain_BindingDataSourceChanged, which fetches just the current page with the
 * grid's Sort pair. StartDate and EndDate must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;

using FastReport;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl;

namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    public partial class frmRtnOutStaticMainList : frmManageEx
    {
        public DateTime monBaDt;
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// Inclusive lower bound for RtnTime, read by LoadMain and by the search button.
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        /// <summary>
        /// Upper bound for RtnTime. The filter adds one minute and compares with a strict
        /// less-than, so with EndDate 23:59:00 the cutoff is 00:00:00 and a return at 23:59:30
        /// still matches.
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// Because paging never rebuilds this string, moving between pages keeps the criteria of
        /// the last search or of the initial load.
        /// </summary>
        string query = "";

        frmBusiAnalysisService service = new frmBusiAnalysisService();
        CommonService commonService = new CommonService();

        /// <summary>
        /// Bill-type lookup filled by GetDic and read by CellFormatting to turn BillType values
        /// into display text.
        /// </summary>
        Hashtable htBillType = new Hashtable();

        public frmRtnOutStaticMainList()
        {
            InitializeComponent();
        }

        private void frmRtnOutStaticMainList_Load(object sender, EventArgs e)
        {
            LoadMain();
            dgvRtnMain_BindingDataSourceChanged(null, null);
        }

        private void dgvRtnMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches only one page, chosen by PageIndex and PageSize (15 in the designer).
                // The sort text joins the Sort pair with a space, so {"RtnNo","desc"} becomes
                // "RtnNo desc".
                List<JXC_Trd_RtnOutMain> mainList = service.GetRtnOutMainList(query, page.PageIndex, page.PageSize, dgvRtnMain.Sort[0] + " " + dgvRtnMain.Sort[1]);
                dgvRtnMain.DataSource = mainList;
                page.SetBtnState();


            }
            catch (Exception ex)
            {
                // If the fetch throws, the DataSource assignment is skipped and the grid keeps the
                // rows it already showed.
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "数据源绑定出错!", ex, true);

            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            dgvRtnMain_BindingDataSourceChanged(null, null);
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmSetDgvCol = new frmSetDgvCol(dgvRtnMain);
                // The key uses the same prefix that LoadMain passes to RefreshCoulums, so the
                // layout saved here is the one restored on the next load.
                frmSetDgvCol.OuterDgvName = "UcRtnOutMain_" + dgvRtnMain.Name;
                DialogResult dr = frmSetDgvCol.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The grid's columns are re-applied only when the dialog returns OK.
                    frmSetDgvCol.RefreshCoulums(dgvRtnMain, frmSetDgvCol.OuterDgvName,StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "设定列出错!", ex, true);
            }
        }

        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";

                // The date range comes from StartDate and EndDate on every search, not from a
                // control on this form.
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", StartDate, EndDate.AddMinutes(1));
                if (!string.IsNullOrEmpty(txtInvoiceNo.Text.Trim()))
                {
                    // Each non-empty text box adds a contains-match clause, with its text passed
                    // through CommonUtil.InputText first. Empty boxes add nothing.
                    query += string.Format(" and InvoiceNo like '%{0}%' ", CommonUtil.InputText(txtInvoiceNo.Text.Trim()));

                }
                if (!string.IsNullOrEmpty(txtOBuyNo.Text.Trim()))
                {
                    query += string.Format("  and OBuyNo like '%{0}%' ", CommonUtil.InputText(txtOBuyNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += string.Format("  and SupplierName like '%{0}%' ", CommonUtil.InputText(txtSupplier.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtRtnNo.Text.Trim()))
                {
                    query += string.Format("  and RtnNo like '%{0}%' ", CommonUtil.InputText(txtRtnNo.Text.Trim()));
                }
                // This clause is always appended, so a search, like the initial load, only ever
                // lists returns with ChkState 1.
                query += " and ChkState=1 ";

                // The count is set before the page is reset and the grid rebound, so the pager
                // reflects the new result size. A new search then always starts on page 1.
                page.RecordCount = service.GetRtnOutMainCount(query);
                page.PageIndex = 1;
                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "退货单查询失败!", ex, true);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked up under the startup folder. If it is missing, a warning
                // is shown and nothing is loaded.
                string reportFileName = Application.StartupPath + "\\FstRptTemplate\\UcRtnOutMain.frx";
                if (!System.IO.File.Exists(reportFileName))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }
                report1.Load(reportFileName);

                // This overload has no paging, so the report gets every row matching the current
                // query, in the grid's sort order, not just the visible page.
                List<JXC_Trd_RtnOutMain> billList = service.GetRtnOutMainList(query, dgvRtnMain.Sort[0] + " " + dgvRtnMain.Sort[1]);

                if (billList.Count == 0 || billList == null)
                {
                    CommonUtil.ShowWarning("没有相应单据！");
                    return;
                }

                // The detail rows are fetched with two empty arguments, independent of `query` and
                // of which bills were found.
                List<JXC_Trd_RtnOutList> detailList = service.GetRtnOutList("", "");


                report1.RegisterData(billList, "JXC_Trd_RtnOutMain");
                report1.RegisterData(detailList, "JXC_Trd_RtnOutList");
                report1.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "预览购进退出单据失败", ex, true);
            }



        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller frmQuerySeller = new Common.UserDataCrl.QuerySeller.frmQuerySeller();
                DialogResult dr = frmQuerySeller.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The supplier ID is kept in Tag, but the search filters only on the
                    // SupplierName text.
                    txtSupplier.Tag = frmQuerySeller.Model.ID;
                    txtSupplier.Text = frmQuerySeller.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "供应商选择出错!", ex, true);
            }
        }

        private void btnDetial_Click(object sender, EventArgs e)
        {
        }

        private void dgvRtnMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header row (RowIndex -1) is ignored.
            if (e.RowIndex < 0) return;
            btnDetial_Click(null, null);
        }

        private void dgvRtnMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // ChkState is matched by column name and the other columns by DataPropertyName. A
                // null or false value shows as unchecked.
                if (dgvRtnMain.Columns["ChkState"] != null && dgvRtnMain.Columns["ChkState"].Index == e.ColumnIndex)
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
                else if (dgvRtnMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "否";
                    }
                    else
                    {
                        e.Value = "是";
                    }
                }
                else if (dgvRtnMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvRtnMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Null or empty status values are left unchanged. Any other value is converted
                    // to an int and mapped through Global.GetUpLoadState.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRtnMain.Columns[e.ColumnIndex].DataPropertyName == "BillType")
                {
                    // BillType text comes from htBillType, so GetDic must have run before the grid
                    // is bound.
                    CommonHandle.SetCellValue(e, htBillType);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "修改单元格显示值出错!", ex, true);
            }
        }


        public void GetDic()
        {
            ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
            // LoadMain calls GetDic first, so the BillType lookup is filled before the first bind
            // triggers any formatting.
            List<ComboBoxItem> comboBoxItem = comboBoxItemService.GetKeyList(-1, "BillType");
            CommonHandle.FillHashTable(comboBoxItem, htBillType);


        }



        #region 初始化


        public void LoadMain()
        {
            try
            {
                GetDic();
                //设置
                StyleSet.SetDataGridView(dgvRtnMain);
                // Restores the column layout saved by btnSetColumn_Click, using the same key.
                frmSetDgvCol.RefreshCoulums(dgvRtnMain, "UcRtnOutMain_" + dgvRtnMain.Name, StyleSet.dgvWidth_Emb);

                #region 防止数据不同
                DateTime dtNow = commonService.GetNow();
                // This default filter matches a search with every text box empty.
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", StartDate, EndDate.AddMinutes(1));
                query += " and ChkState=1 "; //只显示已审核的数据
                page.RecordCount = service.GetRtnOutMainCount(query);
                page.PageIndex = 1;
                // This replaces the designer's {"RtnNo", null} before binding, so the first page
                // lists the highest RtnNo values first.
                dgvRtnMain.Sort = new string[] { "RtnNo", "desc" };
                dgvRtnMain_BindingDataSourceChanged(null, null);

                #endregion
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "退货单初始化失败!", ex, true);

            }
        }
        #endregion

    }
}
