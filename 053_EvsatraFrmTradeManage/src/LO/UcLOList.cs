/*
 * Lists loss and overflow order lines in a paged grid, with simple and advanced search, column
 * setup, a detail dialog and spreadsheet export. LoadList must run first: it fills the LoReason
 * dictionary, restores the saved column layout, sets a default date range from server time and
 * does the first bind. Every search path writes a filter string into the shared query field, gets
 * the record count from loService, sets the pager to page 1, then calls
 * dgvLOList_BindingDataSourceChanged to fetch one page. Paging and export reuse the same query and
 * grid sort, so they follow whichever search ran last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.LO
{
    public partial class UcLOList : UserControl
    {
        #region 定义成员变量
        /// <summary>
        /// Page changes rebind the grid only while this is false; LoadList sets it to false.
        /// </summary>
        bool firstEnter;
        /// <summary>
        /// Filter text shared by counting, paging and export; each simple search rebuilds it, and
        /// an advanced search replaces it with the template's string as is.
        /// </summary>
        string query = "";
        JXC_Trd_LOService loService = new JXC_Trd_LOService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// Maps LoReason values to display text; GetDic fills it and LoReason cells read it, so it
        /// stays empty until LoadList has run.
        /// </summary>
        Hashtable htLoReason = new Hashtable();
        /// <summary>
        /// Goods codes matched from txtGoodCode; rebuilt from scratch on each Leave and each
        /// search, and left empty when the box is blank or the lookup fails.
        /// </summary>
        List<string> goodCodes = new List<string>();
        TradeService trdService = new TradeService();
        #endregion

        #region UcLOList 构造方法
        /// <summary>
        /// UcLOList 构造方法
        /// </summary>
        public UcLOList()
        {
            InitializeComponent();
        }
        #endregion

        #region dgvLOList 数据源更改事件
        private void dgvLOList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The sort argument joins the grid's sort pair with a space: the designer pair
                // gives "GoodCode " and the pair set in LoadList gives "LoNo desc".
                List<JXC_Trd_LOList> infos = loService.GetLOList(query, page.PageIndex, page.PageSize, dgvLOList.Sort[0] + " " + dgvLOList.Sort[1]);
                dgvLOList.DataSource = infos;
                // Runs after the new page is bound, by which point the caller has already set the
                // pager's record count and index.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据源绑定出错!", ex, true);
            }
        }
        #endregion

        #region page_list PageIndexChanged事件 触发dgvLOList数据源更改
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                // Reloads the grid for the new page index, keeping the current query and sort.
                dgvLOList_BindingDataSourceChanged(null, null);
            }
        }
        #endregion

        #region Button 设置dgvLOList显示列事件
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(dgvLOList);
                // This key must match the one LoadList passes to RefreshCoulums, so a layout saved
                // here is restored on the next load.
                frm.OuterDgvName = "UcLOList_" + dgvLOList.Name;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The grid columns are refreshed only when the dialog returns OK; cancelling
                    // leaves them as they were.
                    frmSetDgvCol.RefreshCoulums(dgvLOList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }
        #endregion

        #region dgvLOList 设置列显示事件
        private void dgvLOList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The column is fetched by name and null-checked first, because the name indexer
                // returns null when the grid has no ChkState column.
                if (dgvLOList.Columns["ChkState"] != null && dgvLOList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // A null or false value shows as unaudited and true shows as audited; a
                    // non-boolean string makes Convert.ToBoolean throw, which the outer catch
                    // logs.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].Name == "IsRetailUnit" || dgvLOList.Columns[e.ColumnIndex].Name == "IsPass")
                {
                    // These two columns are matched by Name, while the later branches match by
                    // DataPropertyName; null or false shows as "否" and true as "是".
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        // Null or empty values keep their original display; a non-numeric value
                        // throws in Convert.ToInt32 and is logged.
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "LoType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetLOType(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "LoReason")
                {
                    // Relies on htLoReason having been filled by GetDic.
                    CommonHandle.SetCellValue(e, htLoReason);
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }
        #endregion

        #region 获取数据字典
        public void GetDic()
        {
            ComboBoxItemService comBoxSvc = new ComboBoxItemService();
            List<ComboBoxItem> infos = comBoxSvc.GetKeyList(-1, "LoReason");
            CommonHandle.FillHashTable(infos, htLoReason);
        }
        #endregion

        #region 查询按钮事件
        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                // 编码是SY开头的是损溢单
                query = " LoNo Like 'SY%' And";
                //  按填制时间
                query += string.Format(" EnterTime >= '{0}' and EnterTime < '{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));

                // Each non-blank box appends " and Field like '%text%' ", using trimmed text
                // passed through CommonUtil.InputText, and a blank box adds nothing. Every
                // fragment ends with a space, which the "and ( " appended below depends on.
                if (!string.IsNullOrEmpty(txtLONo.Text.Trim()))
                {
                    query += string.Format(" and LONo like '%{0}%' ", CommonUtil.InputText(txtLONo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtFactory.Text.Trim()))
                {
                    query += string.Format("  and Factory like '%{0}%' ", CommonUtil.InputText(txtFactory.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtBatchNo.Text.Trim()))
                {
                    query += string.Format("  and BatchNo like '%{0}%' ", CommonUtil.InputText(txtBatchNo.Text.Trim()));
                }
                // Re-runs the code lookup so goodCodes matches the box's current text, even if the
                // box never lost focus.
                txtGoodCode_Leave(null, null);
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()) || goodCodes.Count > 0)
                {
                    // When the lookup found codes, they are OR-ed as prefix matches; otherwise the
                    // raw box text is used as a single prefix.
                    if (goodCodes.Count > 0)
                    {
                        query += "and ( ";
                        foreach (string item in goodCodes)
                        {
                            query += string.Format(" GoodCode like '{0}%' or", item);
                        }
                        // Cuts the trailing "or": codes A and B build "and (  GoodCode like 'A%'
                        // or GoodCode like 'B%' or", which ends as "... like 'B%'  )".
                        query = query.Substring(0, query.Length - 2);
                        query += " )";
                    }
                    else
                    {
                        query += string.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }
                }
                // The count is set before the page is reset and rebound, so the pager has the new
                // total when the first page loads.
                page.RecordCount = loService.GetLOListCount(query);
                page.PageIndex = 1;
                dgvLOList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢明细查询失败!", ex, true);
            }
        }
        #endregion

        #region dgvLOList CellDoubleClick事件
        private void dgvLOList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The header row has index -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    JXC_Trd_LOList listModel = dgvLOList.GetModelByRowIndex<JXC_Trd_LOList>(e.RowIndex);

                    if (listModel != null)
                    {
                        frmLOGood frm = new frmLOGood();
                        frm.lbTitle.Text = "详细信息";
                        frm.listModel = listModel;
                        // The dialog gets the row's model and flag 1 before it is shown modally.
                        frm.flag = 1;

                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "显示损益单详细出错!", ex, true);
            }
        }
        #endregion

        #region 报表导出
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The title and default file name are taken from the picker values as they are now,
            // even though the exported rows follow the last executed query.
            string tTilte = "损溢明细从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);

            SaveFileDialog dilog = new SaveFileDialog();
            dilog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex counts from 1, so 2 preselects the .xls entry.
            dilog.FilterIndex = 2;
            dilog.RestoreDirectory = true;
            dilog.FileName = tTilte;

            DialogResult d = dilog.ShowDialog();
            if (d == DialogResult.OK)
            {
                try
                {
                    // Fetches the whole result for the current query and sort without paging, so
                    // the export can hold more rows than the grid shows.
                    DataSet dsSource = loService.GetLOListDataSet(query, dgvLOList.Sort[0] + " " + dgvLOList.Sort[1]);

                    // Lets pending UI messages run after the save dialog closes and before the
                    // export starts.
                    Application.DoEvents();
                    NPOIHelper.Export(dsSource.Tables[0], tTilte, dilog.FileName, dgvLOList);

                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex, true);
                }
            }
        }
        #endregion

        #region txtGoodCode 事件

        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // The list is reset before the lookup, so a failed lookup leaves it empty and the
                // search falls back to the raw text prefix.
                goodCodes = new List<string>();
                // The blank check uses the untrimmed text, but the lookup uses the trimmed text.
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

        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            // A new tooltip is built on each mouse entry; it appears with no delay and stays for 5
            // seconds.
            ToolTip theTip = new ToolTip();
            theTip.AutoPopDelay = 5000;
            theTip.InitialDelay = 0;
            theTip.ReshowDelay = 500;
            theTip.ShowAlways = true;
            theTip.SetToolTip(this.txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
        }

        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood groodform = new frmQueryGood();
                groodform.State = 5;
                DialogResult result = groodform.ShowDialog();
                // On OK the box receives the picked code, or is cleared if nothing was picked; in
                // every case focus returns to the box.
                if (result == DialogResult.OK)
                {
                    if (groodform.Model != null)
                    {
                        txtGoodCode.Text = groodform.Model.GoodCode;

                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                    else
                    {

                        txtGoodCode.Text = "";

                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                }
                else
                {
                    CommonUtil.SetControlFocus(txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择初始化失败!", ex, true);
            }
        }
        #endregion

        #region 查询控件事件

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the order number, goods name, factory or batch box runs the simple
                // search.
                btnSearch_list_Click(null, null);
            }
        }

        void timeSpan1_eventTimeSpanChanged()
        {
            // Any change to the date range reruns the simple search immediately.
            btnSearch_list_Click(null, null);
        }

        #endregion

        #region 高级查询
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Delegates to ucQuery; its results come back through ucQuery_BtnClickEvent, which
            // LoadList subscribes.
            ucQuery.CloseQueryTemplate();
        }

        void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template string replaces the whole filter, so the SY prefix and the date
                // range are kept only if the string itself contains them.
                query = str;
                page.RecordCount = loService.GetLOListCount(query);
                page.PageIndex = 1;
                dgvLOList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }
        #endregion 高级查询

        #region 加载列表
        public void LoadList()
        {
            try
            {
                StyleSet.SetDataGridView(dgvLOList);
                // The dictionary is loaded before the first bind so LoReason cells can be
                // translated.
                GetDic();
                firstEnter = false;
                frmSetDgvCol.RefreshCoulums(dgvLOList, "UcLOList_" + dgvLOList.Name, StyleSet.dgvWidth_Emb);
                // Server time sets the range: the end is now plus one day and the start is now
                // minus one month.
                DateTime dt = commonService.GetNow();
                timeSpan1.dtpEndDate.Value = dt.AddDays(1);
                timeSpan1.dtpStartDate.Value = dt.AddMonths(-1);
                // Here the end date is used without adding a day, because the end picker is
                // already set one day ahead.
                query = string.Format(" EnterTime >= '{0}' and EnterTime < '{1}' And LoNo Like 'SY%' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));
                page.RecordCount = loService.GetLOListCount(query);
                page.PageIndex = 1;
                // The sort is set before binding, so the first page is ordered by LoNo descending.
                dgvLOList.Sort = new string[] { "LoNo", "desc" };
                dgvLOList_BindingDataSourceChanged(null, null);
                // Width 0 collapses the docked query panel; the designer gives it 20.
                ucQuery.Width = 0;
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_LOList";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "入库明细初始化失败!", ex, true);
            }
        }
        #endregion
    }
}
