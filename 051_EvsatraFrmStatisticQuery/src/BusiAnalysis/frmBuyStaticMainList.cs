/*
 * Lists received-goods header records (JXC_Trd_BuyMain) whose GoodArrTime falls between StarDate
 * and EndDate and whose ChkState is 1, one page at a time, in the grid. A single filter string,
 * query, is built by LoadMain when the form loads and rebuilt by the search button. The pager and
 * the preview button both reuse it. Every grid refresh goes through
 * dgvBuyMain_BindingDataSourceChanged, which fetches one page using the pager's index and size and
 * the grid's sort. CellFormatting turns raw flag and code values into text, using the BillType map
 * that GetDic fills.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Frm.StatisticQuery.BusiAnalysis;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    public partial class frmBuyStaticMainList : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {

        /// <summary>
        /// 到货开始日期
        /// </summary>
        public DateTime StarDate
        {
            get { return _starDate; }
            set { _starDate = value; }
        }
        /// <summary>
        /// Lower bound of GoodArrTime in every filter. Set it before the form is shown, because the
        /// Load handler builds the first query from it; if it is never set, it stays at
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _starDate;
        /// <summary>
        /// 到货截止日期
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        /// <summary>
        /// Upper bound of the range. The filter adds one minute and uses a strict less-than, so an
        /// EndDate of 17:30 still matches 17:30:59 but not 17:31.
        /// </summary>
        private DateTime _endDate;

        /// <summary>
        /// Shared WHERE fragment. LoadMain and btnSearch_main_Click write it; the page refresh and
        /// the preview read it, so both use the conditions of the last search.
        /// </summary>
        string query = "";

        CommonService commonService = new CommonService();

        frmBusiAnalysisService service = new frmBusiAnalysisService();

        /// <summary>
        /// Maps BillType keys to display text. It is filled by GetDic and read by CellFormatting,
        /// and it stays empty until LoadMain has run.
        /// </summary>
        Hashtable htBillType = new Hashtable();

        public frmBuyStaticMainList()
        {
            InitializeComponent();
        }


        private void frmBuyStaticMainList_Load(object sender, EventArgs e)
        {
            // 设置窗体样式
            StyleSet.SetManageEx(this);
            // 设置DataGridView样式
            StyleSet.SetDataGridView(dgvBuyMain);

            // Builds the first query and record count from StarDate and EndDate, and sets the sort
            // to InStkNo descending.
            LoadMain();
            dgvBuyMain_BindingDataSourceChanged(null, null);
        }


        /// <summary>
        /// 绑定数据
        /// </summary>
        private void dgvBuyMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {

                // The two sort parts are joined with a space: {"InStkNo","desc"} gives "InStkNo
                // desc". The Designer's default {"InStkNo", null} gives "InStkNo ", because null
                // concatenates as an empty string.
                List<JXC_Trd_BuyMain> list = service.GetBuyMainList(query, page.PageIndex, page.PageSize, dgvBuyMain.Sort[0] + " " + dgvBuyMain.Sort[1]);
                dgvBuyMain.DataSource = list;
                // Runs after every bind, whether the bind came from the form loading, a search or
                // a page change.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "数据绑定出错!", ex, true);
            }
        }


        /// <summary>
        /// 选择供应商
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller frm = new Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller();
                DialogResult res = frm.ShowDialog();
                // Only an OK result changes the box. The ID goes into Tag, but the search filters
                // on txtSupplier.Text, so a name typed by hand filters as well.
                if (res == DialogResult.OK)
                {
                    txtSupplier.Tag = frm.Model.ID;
                    txtSupplier.Text = frm.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "供应商选择出错!", ex, true);
            }
        }

        /// <summary>
        /// 设定列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(this.dgvBuyMain);
                // LoadMain uses the same key, "UcBuyInMain_" plus the grid name, so column
                // settings saved here are applied again the next time the form loads.
                frm.OuterDgvName = "UcBuyInMain_" + dgvBuyMain.Name;
                DialogResult res = frm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvBuyMain, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 页码改变事件
        /// </summary>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Re-fetches with the existing query and RecordCount; only a search recounts.
            dgvBuyMain_BindingDataSourceChanged(null, null);
        }

        private void dgvBuyMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnDetial_Click(null, null);
        }

        private void btnDetial_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // The filter is rebuilt from scratch on every search. The date range comes first,
                // then one LIKE '%…%' clause for each box whose trimmed text is non-empty, each
                // passed through CommonUtil.InputText, and ChkState=1 always comes last.
                query = string.Format("  GoodArrTime >= '{0}' and  GoodArrTime< '{1}' ", this.StarDate, this.EndDate.AddMinutes(1));
                if (!string.IsNullOrEmpty(txtInStkNo.Text.Trim()))
                {
                    query += string.Format(" and InStkNo like '%{0}%' ", CommonUtil.InputText(txtInStkNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtInvoiceNo.Text.Trim()))
                {
                    query += string.Format(" and InvoiceNo like '%{0}%' ", CommonUtil.InputText(txtInvoiceNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtOrdNo.Text.Trim()))
                {
                    query += string.Format("  and OrdNo like '%{0}%' ", CommonUtil.InputText(txtOrdNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += string.Format("  and SupplierName like '%{0}%' ", CommonUtil.InputText(txtSupplier.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtBillFileNo.Text.Trim()))
                {
                    query += string.Format("  and BillFileNo like '%{0}%' ", CommonUtil.InputText(txtBillFileNo.Text.Trim()));
                }
                query += " and ChkState=1 ";

                // Counts first, then resets to page 1 before binding, so a new, smaller result
                // never opens on a page past its end.
                page.RecordCount = service.GetBuyMainCount(query);
                page.PageIndex = 1;
                dgvBuyMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "入库单查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 预览
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked up under the executable's folder; if the file is missing,
                // the method warns and stops before touching report1.
                string filePath = System.Windows.Forms.Application.StartupPath + @"\FstRptTemplate\UcBuyInMain.frx";
                if (!System.IO.File.Exists(filePath))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }
                // 注册报表
                report1.Load(filePath);
                // Uses the same query as the grid. An empty or null result stops here with a
                // warning, so the report is never shown without data.
                List<JXC_Trd_BuyMain> list = service.GetBuyMainList(query, "");
                if (list == null || list.Count == 0)
                {
                    CommonUtil.ShowWarning("没有相应单据！");
                    return;
                }
                List<JXC_Trd_BuyList> listBuyList = service.GetBuyList("", "");
                // RegisterData exposes each list to the template under the given name, so these
                // names must match the data sources the .frx file refers to.
                report1.RegisterData(list, "JXC_Trd_BuyMain");
                report1.RegisterData(listBuyList, "JXC_Trd_BuyList");

                report1.Show();
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.TradeManage", "预览购进入库单据失败", ex, true);
            }
        }

        private void dgvBuyMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // ChkState is matched by column name and the other columns by DataPropertyName. A
                // null or false value shows 未审核 and true shows 已审核.
                if (dgvBuyMain.Columns["ChkState"] != null && dgvBuyMain.Columns["ChkState"].Index == e.ColumnIndex)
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
                else if (dgvBuyMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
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
                else if (dgvBuyMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"
                    || dgvBuyMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Null or empty values are left unchanged. Otherwise Convert.ToInt32 runs, and
                    // a non-numeric value throws and is logged by the catch below.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvBuyMain.Columns[e.ColumnIndex].DataPropertyName == "BillType")
                {
                    // Looks the value up in htBillType, which is filled by GetDic during LoadMain.
                    CommonHandle.SetCellValue(e, htBillType);
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "修改单元格值出错!", ex, true);
            }
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        public void LoadMain()
        {
            try
            {
                // 设置DataGridView样式
                StyleSet.SetDataGridView(dgvBuyMain);
                // Runs before the first bind, so htBillType already holds its entries when
                // CellFormatting first reads it.
                GetDic();
                // 设定列
                frmSetDgvCol.RefreshCoulums(dgvBuyMain, "UcBuyInMain_" + dgvBuyMain.Name, StyleSet.dgvWidth_Emb);

                DateTime dt = commonService.GetNow();
                query = string.Format("  GoodArrTime >= '{0}' and  GoodArrTime< '{1}' ", this.StarDate, this.EndDate.AddMinutes(1));
                query += " and ChkState=1 ";
                this.page.RecordCount = service.GetBuyMainCount(query);
                // Sets an explicit descending order on InStkNo, replacing the Designer's default,
                // whose direction is null.
                this.dgvBuyMain.Sort = new string[] { "InStkNo", "desc" };
                dgvBuyMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "入库单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 初始化字典项
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
            // Reads the "BillType" item list and copies it into htBillType for lookups during
            // formatting.
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> lbillType = comboBoxItemService.GetKeyList(0, "BillType");
            CommonHandle.FillHashTable(lbillType, htBillType);
        }

    }

}
