/*
 * Shows received-goods detail rows in a paged grid, filtered by a where-clause fragment kept in
 * the shared query field. LoadList has to run first: it styles the grid, fills the lookup tables,
 * sets the date span, builds a default query, counts the rows and binds page one. The search
 * button, Enter in a filter box and a date-span change all rebuild query in btnSearch_list_Click.
 * The advanced query template replaces query outright instead. Every path then sets RecordCount,
 * resets to page 1 and calls dgvBuyList_BindingDataSourceChanged, which fetches one page using the
 * current sort. Paging and export reuse the same query, and cell formatting turns coded values
 * into text through the hashtables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using System.Data;
using System.Collections;
using System.Diagnostics;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    public partial class UcBuyInList : UserControl
    {
        /// <summary>
        /// Read only by page_list_PageIndexChanged, which rebinds while this is false; LoadList
        /// sets it to false.
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// Where-clause fragment shared by counting, page fetches and export, so all three always
        /// see the same filter. It stays empty until LoadList or a search fills it.
        /// </summary>
        private string query = "";
        private JXC_Trd_BuyInService buyInService = new JXC_Trd_BuyInService();
        private TradeService trdService = new TradeService();
        private CommonService commonService = new CommonService();

        /// <summary>
        /// Lookup tables from stored code to display text, filled by GetDic and read in
        /// dgvBuyList_CellFormatting; they are empty until GetDic runs.
        /// </summary>
        private Hashtable htUnqlfRsn = new Hashtable();
        private Hashtable htFaceQlty = new Hashtable();
        private Hashtable htPackCase = new Hashtable();
        private Hashtable htQltyCase = new Hashtable();
        private Hashtable htVerifyRst = new Hashtable();

        /// <summary>
        /// Goods codes matched from the txtGoodCode text by txtGoodCode_Leave. A new list replaces
        /// it on every call, so a failed lookup leaves it empty rather than stale.
        /// </summary>
        private List<string> goodCodes = new List<string>();

        public UcBuyInList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left empty; all setup is done in LoadList instead.
        /// </summary>
        private void UcBuyInList_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Fetches only the current page: query, the pager's index and size, and an order string
        /// made by joining Sort[0] and Sort[1] with a space. With the designer's Sort of
        /// {"GoodCode", null} that string is "GoodCode ". LoadList then changes it to "InStkNo
        /// desc". Every search path calls this directly with null arguments. On failure the error
        /// is logged and the grid keeps its old data source.
        /// </summary>
        private void dgvBuyList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<JXC_Trd_BuyList> list = buyInService.GetBuyList(query, page.PageIndex, page.PageSize,
                     dgvBuyList.Sort[0] + " " + dgvBuyList.Sort[1]);
                dgvBuyList.DataSource = list;
                // Pager buttons are refreshed after binding, so previous and next match the new
                // page index against RecordCount.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "收货明细列表绑定出错!", ex, true);
            }
        }
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads the page the pager now points at with the unchanged query and sort;
                // RecordCount is not recounted here.
                if (!firstEnter)
                {
                    dgvBuyList_BindingDataSourceChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "分页改变页出错!", ex, true);
            }
        }
        
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The layout key "UcBuyInList_" plus the grid name must match the key LoadList
                // passes to RefreshCoulums, or saved column settings will not be reapplied on
                // load.
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(dgvBuyList);
                frm.OuterDgvName = "UcBuyInList_" + dgvBuyList.Name;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvBuyList, frm.OuterDgvName,StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        private void dgvBuyList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // State is looked up by name first because Columns[name] returns null when the
                // column is absent. Null or false shows 未审核, true shows 已审核. A value
                // Convert.ToBoolean cannot read throws, and the catch below logs it.
                if (dgvBuyList.Columns["State"] != null &&
                    dgvBuyList.Columns["State"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || !System.Convert.ToBoolean(e.Value))
                        e.Value = "未审核";
                    else
                        e.Value = "已审核";
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                {
                    // IsRetailUnit and MonCode both show 是 only for a true value; null or false
                    // shows 否.
                    if (e.Value != null && System.Convert.ToBoolean(e.Value)) e.Value = "是";
                    else e.Value = "否";
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "MonCode")
                {
                    if (e.Value != null && System.Convert.ToBoolean(e.Value)) e.Value = "是";
                    else e.Value = "否";
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"||
                    dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Null or empty values are left as they are; anything else is parsed as an int
                    // and replaced by Global's name for it, so a non-numeric value throws and is
                    // logged.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString())) e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString())) e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "QltyCase")
                {
                    // The remaining coded columns are resolved through their own hashtable, and
                    // these stay unresolved until GetDic has filled them.
                    CommonHandle.SetCellValue(e, htQltyCase);
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "PackCase")
                {
                    CommonHandle.SetCellValue(e, htPackCase);
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "UnqlfRsn")
                {
                    CommonHandle.SetCellValue(e, htUnqlfRsn);
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "FaceQlty")
                {
                    CommonHandle.SetCellValue(e, htFaceQlty);
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "VerifyRst")
                {
                    CommonHandle.SetCellValue(e, htVerifyRst);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        /// <summary>
        /// Loads five code lists, each requested with -1 and a category name, into the formatting
        /// hashtables. It has to run before cells are formatted; LoadList calls it before the first
        /// bind.
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService comSrv = new ComboBoxItemService();

            List<ComboBoxItem> lstItems = comSrv.GetKeyList(-1, "QltyCase");
            CommonHandle.FillHashTable(lstItems, htQltyCase);//质量情况
            lstItems = comSrv.GetKeyList(-1, "PackCase");
            CommonHandle.FillHashTable(lstItems, htPackCase);//包装状态
            lstItems = comSrv.GetKeyList(-1, "UnqlfRsn");
            CommonHandle.FillHashTable(lstItems, htUnqlfRsn);//不合格原因
            // The FaceQlty column's table is filled from the "FaceCase" category, not from a
            // category named after the column.
            lstItems = comSrv.GetKeyList(-1, "FaceCase");
            CommonHandle.FillHashTable(lstItems, htFaceQlty);//货物外观
            lstItems = comSrv.GetKeyList(-1, "VerifyRst");
            CommonHandle.FillHashTable(lstItems, htVerifyRst);//验收结论
        }

        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds query from scratch, so filters from an earlier search or from the
                // advanced template never carry over.
                query = "";
                // The end bound is EndDate plus one day with a strict less-than, so every time on
                // the end day is kept. For example, an end day of the 10th gives "< the 11th",
                // which includes the 10th at 23:59.
                query = string.Format(" GoodArrTime >= '{0}' and GoodArrTime < '{1}' ", 
                    DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate),
                    DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));
                // Each non-empty trimmed box adds an "and column like '%text%'" substring match,
                // after passing the text through CommonUtil.InputText. Every fragment ends with a
                // space so the next one joins cleanly.
                if (!string.IsNullOrEmpty(txtInStkNo.Text.Trim()))
                {
                    query += string.Format(" and InStkNo like '%{0}%' ", CommonUtil.InputText(txtInStkNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtFactory.Text.Trim()))
                {
                    query += string.Format("  and Factory like '%{0}%' ", CommonUtil.InputText(txtFactory.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += string.Format("  and SupplierName like '%{0}%' ", CommonUtil.InputText(txtSupplier.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtBatchNo.Text.Trim()))
                {
                    query += string.Format("  and BatchNo like '%{0}%' ", CommonUtil.InputText(txtBatchNo.Text.Trim()));
                }
                // Re-runs the code lookup so goodCodes matches the current text even if the box
                // never lost focus.
                txtGoodCode_Leave(null, null);
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()) || goodCodes.Count > 0)
                {
                    // Matched codes become prefix matches joined by "or", and the final "or" is
                    // cut off by dropping the last two characters. For example, codes A1 and B2
                    // give "and (  GoodCode like 'A1%' or GoodCode like 'B2%' )".
                    if (goodCodes.Count > 0)
                    {
                        query += "and ( ";
                        foreach (var item in goodCodes)
                        {
                            query += string.Format(" GoodCode like '{0}%' or", CommonUtil.InputText(item));
                        }
                        query = query.Substring(0, query.Length - 2);
                        query += " )";
                    }
                    else
                    {
                        // When nothing matched, the typed text itself is used as a GoodCode
                        // prefix.
                        query += string.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }
                }

                // The count is set before the page is reset and bound, so the pager has the new
                // total before it works out button state for page 1.
                this.page.RecordCount = buyInService.GetBuyListCount(query);
                this.page.PageIndex = 1;
                dgvBuyList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "收货明细查询失败!", ex, true);
            }
        }

        private void dgvBuyList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the column header gives RowIndex -1 and is ignored.
                if (e.RowIndex < 0)
                    return;
                JXC_Trd_BuyList buyList = dgvBuyList.GetModelByRowIndex<JXC_Trd_BuyList>(e.RowIndex);
                if (buyList != null)
                {
                    // Opens the row's model in the detail form, modally, with flag set to 1.
                    frmBuyInGood frm = new frmBuyInGood();
                    frm.lbTitle.Text = "详细信息";
                    frm.listModel = buyList;
                    frm.flag = 1;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "查看收货详细出错!", ex, true);
            }
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller frm = new Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The supplier ID goes into Tag, but the search uses only the Text with a like
                    // match.
                    this.txtSupplier.Tag = frm.Model.ID;
                    this.txtSupplier.Text = frm.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // The file name is built from the picker values, while the exported rows come from the
            // last query built. Rows therefore match the last search, not boxes edited since then.
            string strExcelName = "收货明细从" +
                DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" +
                DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            SaveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            SaveFileDialog.FilterIndex = 2;
            SaveFileDialog.RestoreDirectory = true;
            SaveFileDialog.FileName = strExcelName;
            DialogResult dr = SaveFileDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string localFilePath = SaveFileDialog.FileName.ToString(); //获得文件路径 
                try
                {
                    // Exports every row of query with no paging, in the grid's sort order. Only
                    // failures after the dialog is confirmed are caught and logged.
                    DataSet ds = buyInService.GetBuyListDataSet(query, dgvBuyList.Sort[0] + " " + dgvBuyList.Sort[1]);
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], strExcelName, SaveFileDialog.FileName, dgvBuyList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex, true);
                }
            }
        }

        /// <summary>
        /// Enter in any filter box runs the full search with all current box values.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSearch_list_Click(null, null);
        }

        /// <summary>
        /// Any change of the date span re-runs the search with the current filters.
        /// </summary>
        private void timeSpan1_eventTimeSpanChanged()
        {
            btnSearch_list_Click(null,null);
        }

        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood frmGoodQuery = new Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood();
                frmGoodQuery.State = 5;
                // Focus returns to txtGoodCode on every outcome. Confirming with a null Model
                // clears the box, so the next search drops the goods filter.
                if (frmGoodQuery.ShowDialog() == DialogResult.OK)
                {
                    if (frmGoodQuery.Model != null)
                    {
                        txtGoodCode.Text = frmGoodQuery.Model.GoodCode;
                        CommonUtil.SetControlFocus(txtGoodCode);//设置获得焦点
                    }
                    else
                    {
                        txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(txtGoodCode);//设置获得焦点
                    }
                }
                else
                    CommonUtil.SetControlFocus(txtGoodCode);//设置获得焦点
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择初始化失败!", ex, true);
            }
        }

        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            // A new ToolTip is built on each mouse entry and attached to txtGoodCode with the hint
            // text.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 0;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;//这种设置的好处是: 当鼠标在控件上移动时不会出现闪烁；  
            toolTip1.SetToolTip(this.txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
 
        }

        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // Resetting first means an empty box or a failed lookup always leaves no codes, so
                // btnSearch_list_Click falls back to the raw-text prefix match.
                goodCodes = new List<string>();
                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                {
                    goodCodes = trdService.GetGoodCodes(CommonUtil.InputText(txtGoodCode.Text.Trim()));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }
        }

        private void btnShowImg_Click(object sender, EventArgs e)
        {
            try
            {
                // A current row is needed, because the report is looked up by that row's ID.
                if (dgvBuyList.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择与检验报告书相关的批次药品！");
                }
                else
                {
                    JXC_Trd_BuyList item = dgvBuyList.GetModelByRow<JXC_Trd_BuyList>(dgvBuyList.CurrentRow);
                    // Counts image records for the row's ID and type first, so that indexing [0]
                    // on the list fetched below always has an element.
                    int count = buyInService.GetCount(string.Format(" OrdID='{0}' AND Type='{1}'",item.ID,"PCYPJYBGS"));
                    if (count <= 0)
                    {
                        CommonUtil.ShowWarning("没有该批次药品的检验报告书！");
                    }
                    else
                    {
                        JXC_S_ImgFiles ImgFilesItem = buyInService.GetList(string.Format(" OrdID='{0}' AND Type='{1}'", item.ID, "PCYPJYBGS"),"")[0];
                        // The file is expected in the ImgFiles folder under the application's
                        // startup directory and is opened through the shell's default handler.
                        String path = Application.StartupPath + "\\ImgFiles\\" + ImgFilesItem.FileName;
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                        startInfo.FileName = path;
                        try
                        {
                            Process.Start(startInfo);
                        }
                        catch (System.ComponentModel.Win32Exception er)
                        {
                            ErrorHandler.LogError("JXC.Frm.GSPManage", "文件打开失败！", er, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "验收报告加载失败！", ex, true);
            }
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // ucQuery is the panel LoadList shrinks to zero width; its results come back through
            // ucQuery_BtnClickEvent.
            ucQuery.CloseQueryTemplate();
        }

        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // Replaces query wholesale with the template's string, dropping the basic filters
                // and the date range, then follows the same count, reset and bind order as the
                // basic search.
                query = str;
                this.page.RecordCount = buyInService.GetBuyListCount(query);
                this.page.PageIndex = 1;
                dgvBuyList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }
        public void LoadList()
        {
            try
            {
                // Dictionaries are loaded and the column layout applied before the first bind, so
                // the first formatting pass already finds the codes.
                StyleSet.SetDataGridView(dgvBuyList);
                firstEnter = false;
                GetDic();
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvBuyList, "UcBuyInList_" + dgvBuyList.Name,StyleSet.dgvWidth_Emb);
                // Uses the service's current time, not the local clock. The end picker becomes now
                // plus one day and the start picker now minus one month.
                DateTime now = commonService.GetNow();
                timeSpan1.dtpEndDate.Value = now.AddDays(1);
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                // Built from timeSpan1's StartDate and EndDate after the pickers are set; the end
                // bound again adds one day with a strict less-than.
                query = string.Format(" GoodArrTime >= '{0}' and  GoodArrTime< '{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));
                this.page.RecordCount = buyInService.GetBuyListCount(query);
                this.page.PageIndex = 1;
                // The default order of newest receipt number first replaces the designer's
                // GoodCode sort before page one is bound.
                dgvBuyList.Sort = new string[] { "InStkNo", "desc" };
                dgvBuyList_BindingDataSourceChanged(null, null);
                this.ucQuery.Width = 0;
                // The handler is attached at the end of each call, so each extra call to LoadList
                // adds another subscription.
                ucQuery.BtnClickEvent += new Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_BuyList";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "收货明细初始化失败!", ex, true);
            }
        }
    }
}
