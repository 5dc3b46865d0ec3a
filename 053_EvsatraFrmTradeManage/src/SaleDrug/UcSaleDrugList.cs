/*
 * A list view that searches and pages sale drug prescription lines. It builds one SQL-style filter
 * in the shared field query, from the search fields, from the advanced query template, or from the
 * default date range. Searches set the pager's record count first, then reset to page 1, then load
 * the grid. Paging, export and the count all reuse that same query with the grid's current sort.
 * LoadList must run first: it sets the sort, the date range and the template hook, and clears
 * firstEnter so that pager events start reloading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.QueryEx;





namespace Evsatra.Frm.TradeManage.SaleDrug
{
    public partial class UcSaleDrugList : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Stays true from construction until LoadList runs, so pager events fired during designer
        /// setup do not query before the sort and filter exist.
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// Shared WHERE-clause fragment, replaced by each search and read by every reload and
        /// export. An empty string means no search has run yet.
        /// </summary>
        private string query = "";
        private SaleDrugService drugService = new SaleDrugService();

        private CommonService commonService = new CommonService();

        /// <summary>
        /// Codes resolved from the good-code box when it loses focus. When this list is not empty,
        /// the search ORs its entries and does not use the typed text.
        /// </summary>
        List<string> goodCodes = new List<string>();
        TradeService trdService = new TradeService();

        public UcSaleDrugList()
        {
            firstEnter = true;
            InitializeComponent();
        }

        /// <summary>
        /// 绑定处方明细内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRcpList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Loads only the current page. The sort text joins column and direction, so {
                // "RcpNo", "desc" } gives "RcpNo desc". The pager must already hold the record
                // count so that SetBtnState can enable the right buttons.
                List<JXC_Trd_RcpList> list = drugService.GetList(query, page.PageIndex, page.PageSize, dgvRcpList.Sort[0] + " " + dgvRcpList.Sort[1]);
                dgvRcpList.DataSource = list;
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定处方明细出错!", ex, true);
            }
        }

        /// <summary>
        /// 下一页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {

            if (!firstEnter)
            {
                // Reloads with the existing query and sort, so moving between pages never rebuilds
                // the filter from the text boxes.
                dgvRcpList_BindingDataSourceChanged(null, null);
            }
        }
        /// <summary>
        /// 设置列事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(dgvRcpList);
                // This key matches the one LoadList uses, so a saved column layout is applied
                // again the next time the list loads.
                frm.OuterDgvName = "UcSaleDrugList_" + dgvRcpList.Name;
                DialogResult dr = frm.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvRcpList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        private void dgvRcpList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // ChkState is matched by column index and the other cases by name or data
                // property. A null value, or false, shows the first label, and true shows the
                // second.
                if (dgvRcpList.Columns["ChkState"] != null && dgvRcpList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || (!Convert.ToBoolean(e.Value)))
                    {
                        e.Value = "未结账";
                    }
                    else
                    {
                        e.Value = "已结账";
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    // A null value shows the same text as false.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].Name == "MonCode")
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
                else if (dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" ||
                        dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {

                    // An empty value is left unchanged. A non-numeric value throws in
                    // Convert.ToInt32 and lands in the catch below, where it is logged.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // The end date gets one extra day and is compared with a strict less-than, so the
                // whole end day is included. For example, an end date of day D matches every time
                // before midnight that starts day D+1.
                query = string.Format(" MakeRcpTime >= '{0}' and MakeRcpTime < '{1}' "
                    , DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate)
                    ,DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));

                // Each non-empty box appends an "and ... like '%text%'" substring match. Every
                // piece ends with a space, so the next "and" does not run into the previous one.
                if (!string.IsNullOrEmpty(txtRcpNo.Text.Trim()))
                {
                    query += string.Format(" and RcpNo like '%{0}%' "
                        ,CommonUtil.InputText(txtRcpNo.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' "
                        , CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtFactory.Text.Trim()))
                {
                    query += string.Format("  and Factory like '%{0}%' "
                        , CommonUtil.InputText(txtFactory.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtClient.Text.Trim()))
                {
                    query += string.Format("  and Client like '%{0}%' "
                        , CommonUtil.InputText(txtClient.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtBatchNo.Text.Trim()))
                {
                    query += string.Format("  and BatchNo like '%{0}%' "
                        , CommonUtil.InputText(txtBatchNo.Text.Trim()));
                }
                // Good codes match by prefix ('code%') instead of substring. The resolved list is
                // used first, and the raw text is the fallback.
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()) || goodCodes.Count > 0)
                {

                    if (goodCodes.Count > 0)
                    {
                        query += "and ( ";
                        foreach (var item in goodCodes)
                        {
                            query += string.Format(" GoodCode like '{0}%' or", CommonUtil.InputText(item));
                        }
                        // Removes the trailing "or" left by the loop. For codes A and B the result
                        // is "and ( GoodCode like 'A%' or GoodCode like 'B%' )".
                        query = query.Substring(0, query.Length - 2);
                        query += " )";
                    }
                    else
                    {
                        query += string.Format(" and GoodCode like '{0}%' "
                                            , CommonUtil.InputText(txtGoodCode.Text.Trim()));

                    }
                }

                // The count must come before the page reset and the reload, so the pager knows the
                // total when it enables its buttons.
                page.RecordCount = drugService.GetRcpListCount(query);
                page.PageIndex = 1;
                dgvRcpList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方明细查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 由商品明细表弹出商品明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRcpList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the header row, so double-clicking there opens nothing.
                if (e.RowIndex >= 0)
                {
                    //根据显示的dataGridView行索引号得到model
                    JXC_Trd_RcpList model = dgvRcpList.GetModelByRowIndex<JXC_Trd_RcpList>(e.RowIndex);
                        if (model != null)
                        {
                            frmSaleDrugGood frmGood = new frmSaleDrugGood();
                            frmGood.lbTitle.Text = "详细信息";
                            frmGood.listModel = model;
                            // Opens the detail form with the selected row's model, so the form
                            // shows the row the user picked.
                            frmGood.flag = 1;
                            frmGood.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出处方商品出错!", ex, true);
            }
        }
        /// <summary>
        /// 导出报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The report name uses the date pickers' raw values, while the query may have come
            // from the advanced template with different conditions.
            string reportName = "单据售药明细从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value)
                + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);



            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so the .xls entry is selected by default.
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = reportName;

            DialogResult xdr = sfd.ShowDialog();
            if (xdr == DialogResult.OK)
            {
                string tempFileName = sfd.FileName.ToString();
                try
                {
                    // Fetches every row that matches the current query and sort, not just the
                    // visible page. The grid is passed to the exporter together with the table.
                    DataSet ds = drugService.GetRcpListDataSet(query
                        , dgvRcpList.Sort[0] + " " + dgvRcpList.Sort[1]);
                    // Lets the form repaint after the save dialog closes, before the export blocks
                    // the UI thread.
                    Application.DoEvents();

                    NPOIHelper.Export(ds.Tables[0], reportName, sfd.FileName,dgvRcpList);

                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex, true);
                }
            }
        }
        /// <summary>
        /// 商品码失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // The list is reset first, so clearing the box and leaving it also clears any
                // earlier resolved codes, and the search then adds no good-code condition.
                goodCodes = new List<string>();
                if (!String.IsNullOrEmpty(txtGoodCode.Text))
                {

                    // The lookup result replaces the list. If it returns no codes, the search
                    // falls back to a prefix match on the typed text.
                    goodCodes = trdService.GetGoodCodes(CommonUtil.InputText(txtGoodCode.Text.Trim()));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }
        }
        /// <summary>
        /// 商品码控件鼠标悬停事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            // A new ToolTip is created on every mouse enter, with an initial delay of zero so it
            // shows at once.
            ToolTip tip = new ToolTip();
            tip.AutoPopDelay = 5000;
            tip.InitialDelay = 0;
            tip.ReshowDelay = 500;
            tip.ShowAlways = true;
            tip.SetToolTip(txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
        }
        /// <summary>
        /// 右边的商品选择按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood frmQueryGd = new frmQueryGood();
                // Opens the goods picker in its 入库查询 state.
                frmQueryGd.State = (int)QueryGoodState.入库查询;
                DialogResult dr = frmQueryGd.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    if (frmQueryGd.Model != null)
                    {
                        // Setting the text does not fill goodCodes. That happens when the box
                        // later loses focus after SetControlFocus puts focus on it.
                        txtGoodCode.Text = frmQueryGd.Model.GoodCode;
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                    else
                    {
                        // An OK result with no selected model clears the box.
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
        /// <summary>
        /// 回车查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in any field wired to this handler runs the same search as the button,
                // with null sender and args.
                btnSearch_list_Click(null, null);
            }
        }

        private void timeSpan1_eventTimeSpanChanged()
        {
            // Changing the date span searches again right away, using all the current box values.
            btnSearch_list_Click(null, null);
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            ucQuery.CloseQueryTemplate();
        }

        /// <summary>
        /// 根据条件查询处方明细
        /// </summary>
        /// <param name="str"></param>
        void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // Replaces the whole filter with the template's string, so the date range and the
                // text boxes are not applied to this search or to later pages and exports.
                query = str;
                page.RecordCount = drugService.GetRcpListCount(query);
                page.PageIndex = 1;
                dgvRcpList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }

        }

        /// <summary>
        /// 初始化列表
        /// </summary>
        public void LoadList()
        {
            try
            {
                // The grid style is applied and saved columns are restored before any data is
                // bound, so the first page shows the user's layout.
                StyleSet.SetDataGridView(dgvRcpList);
                //刷新列
                frmSetDgvCol.RefreshCoulums(dgvRcpList, "UcSaleDrugList_" + dgvRcpList.Name, StyleSet.dgvWidth_Emb);

                // From here on, pager index changes reload the grid.
                firstEnter = false;

                // The default range uses the time returned by commonService rather than the local
                // clock.
                DateTime now = commonService.GetNow();

                // The default end is one day after now and the start is one month before it.
                // Unlike the search button, this query adds no extra day to EndDate.
                timeSpan1.dtpEndDate.Value = now.AddDays(1);
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);

                query = string.Format(" MakeRcpTime >= '{0}' and MakeRcpTime< '{1}' ",
                    DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate),
                    DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));

                //初始加载
                page.RecordCount = drugService.GetRcpListCount(query);
                page.PageIndex = 1;
                // The sort must be set before binding, because the loader reads Sort[0] and
                // Sort[1].
                dgvRcpList.Sort = new String[] { "RcpNo", "desc" };
                dgvRcpList_BindingDataSourceChanged(null, null);


                ucQuery.Width = 0;
                // After this, the advanced query template sends its filter string to
                // ucQuery_BtnClickEvent, which runs the search.
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_RcpList";
                
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方商品列表初始化失败!", ex, true);
            }
        }
    }
}
