/*
 * Drives a paged, read-only list of return-out records in a grid. Every search path (the search
 * button, Enter in a filter box, a date-range change, or the query template's callback) ends the
 * same way. It rebuilds the shared query string, reads the total count into the pager, resets to
 * page 1 and rebinds. The pager, the binding method and the Excel export all read that same query
 * and the grid's two-part Sort array. LoadList must run first, because until it clears firstEnter,
 * page changes do not rebind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.SetCol;



namespace Evsatra.Frm.TradeManage.RtnOut
{
    public partial class UcRtnOutList : UserControl
    {
        /// <summary>
        /// Filter text shared by binding, paging, counting and export; each search replaces it
        /// rather than appending to the previous one.
        /// </summary>
        private string query = "";
        /// <summary>
        /// Stays true until LoadList runs, so page-index changes before the list is loaded do not
        /// trigger a data fetch.
        /// </summary>
        private bool firstEnter = true;
        JXC_Trd_RtnOutService rtnService = new JXC_Trd_RtnOutService();
        CommonService commonService = new CommonService();
        TradeService trdService = new TradeService();
        /// <summary>
        /// Goods codes resolved from the code/barcode/mnemonic box; rebuilt on every leave of that
        /// box and before every search.
        /// </summary>
        private List<string> goodCodes = new List<string>();  

        public UcRtnOutList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty; all setup happens in LoadList.
        /// </summary>
        private void UcRtnList_Load(object sender, EventArgs e)
        {
        }

        #region 列表相关事件
        private void dgvRtnList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Fetches only the current page using query, PageIndex, PageSize and an order clause
            // from Sort[0] + " " + Sort[1]. With Sort {"RtnNo","desc"} that is "RtnNo desc"; with
            // the designer's {"GoodCode", null} it is "GoodCode ". SetBtnState runs after the
            // rebind so the pager buttons match the new data.
            try
            {
                List<JXC_Trd_RtnOutList> lstST = rtnService.GetRtnOutList(query, page.PageIndex, page.PageSize, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);
                dgvRtnList.DataSource = lstST;
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定数据源出错!", ex);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Blocks the rebind until LoadList has set firstEnter to false.
            if (!firstEnter)
            {
                dgvRtnList_BindingDataSourceChanged(null, null);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog edits the grid's columns; the key "UcRtnOutList_" plus the grid name
                // must match the one LoadList uses, or saved column settings would not be
                // reapplied on load.
                frmSetDgvCol frmSet = new frmSetDgvCol(dgvRtnList);
                frmSet.OuterDgvName = "UcRtnOutList_" + dgvRtnList.Name;
                DialogResult dr = frmSet.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvRtnList, frmSet.OuterDgvName, StyleSet.dgvWidth_Emb);//更新列
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex);
            }
        }

        private void dgvRtnList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Branches on DataPropertyName rather than column index, so the display rules
                // survive users reordering columns.
                if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "State")
                {
                    // A null or false State shows "未审核" and only a value that converts to true
                    // shows "已审核". A DBNull would reach Convert.ToBoolean, which throws; the catch
                    // then logs and leaves the raw value.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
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
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "MonCode")
                {
                    // MonCode goes through the same boolean test as IsRetailUnit, so any non-null
                    // value must convert to a boolean or the catch logs the error.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty or null values are left untouched; otherwise the value is converted
                    // with Convert.ToInt32 and replaced by Global.GetUpLoadState's text.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
               
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex);
            }
        }

        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts from the date range: StartDate inclusive up to EndDate plus one day
                // exclusive. With EndDate on the 4th, the bound is the 5th, so every time on the
                // 4th matches.
                query = "";
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));

                if (!string.IsNullOrEmpty(txtRtnNo.Text.Trim()))
                {
                    // Each non-empty text box adds one "and ... like '%text%'" clause, so all
                    // filled boxes must match together.
                    query += string.Format(" and RtnNo like '%{0}%' ", CommonUtil.InputText(txtRtnNo.Text.Trim()));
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
                // Re-resolves goodCodes from the current text, so the list is fresh even if the
                // box never lost focus.
                txtGoodCode_Leave(null, null);
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()) || goodCodes.Count > 0)
                {
                    // Resolved codes become an OR group of prefix matches. For codes A1 and B2 the
                    // loop yields "and (  GoodCode like 'A1%' or GoodCode like 'B2%' or";
                    // Substring drops the final "or" and " )" closes the group. If nothing
                    // resolves but text exists, the raw text is used as a single prefix.
                    if (goodCodes.Count > 0)
                    {
                        query += "and ( ";
                        foreach (string code in goodCodes)
                        {
                            query += string.Format(" GoodCode like '{0}%' or", CommonUtil.InputText(code));
                        }
                        query = query.Substring(0, query.Length - 2);
                        query += " )";
                    }
                    else
                    {
                        query += string.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }
                }
                // The count is set before PageIndex and the rebind so the pager can size its pages
                // for the new result.
                page.RecordCount = rtnService.GetRtnOutListCount(query);
                page.PageIndex = 1;
                dgvRtnList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单明细查询失败!", ex);
            }
        }

        private void dgvRtnList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header-row double-clicks arrive with RowIndex -1 and are ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }
                JXC_Trd_RtnOutList m = dgvRtnList.GetModelByRowIndex<JXC_Trd_RtnOutList>(e.RowIndex);
                if (m != null)
                {
                    // flag = 1 and the title text are passed into the detail form; the row's model
                    // is handed over as listModel.
                    new frmRtnOutGood() { lbTitle = { Text = "详细信息" }, listModel = m, flag = 1 }.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出退货商品详细出错!", ex);
            }
        }
        #endregion

        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.AutoPopDelay = 5000;
            tip.InitialDelay = 0;
            tip.ReshowDelay = 500;
            tip.ShowAlways = true;
            tip.SetToolTip(txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
        }

        /// <summary>
        /// 商品码失去焦点事件
        /// </summary>
        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // Reset before the lookup so clearing the box, or a lookup that throws, leaves an
                // empty list. The search then falls back to the raw text prefix or no goods filter
                // at all.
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

        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood frm = new frmQueryGood();
                // The dialog is opened with State 5 before ShowDialog.
                frm.State = 5;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // OK with no selected model clears the code box; every outcome returns focus
                    // to it.
                    if (frm.Model != null)
                    {
                        txtGoodCode.Text = frm.Model.GoodCode;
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
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择初始化失败!", ex);
            }
        }


        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller frm = new frmQuerySeller();
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The supplier ID goes into Tag, but the search filters only on the displayed
                    // name through SupplierName like.
                    txtSupplier.Tag = frm.Model.ID;
                    txtSupplier.Text = frm.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // The suggested file name comes from the date pickers. The exported rows, however,
            // come from the last executed query, which may differ if the pickers changed without a
            // search.
            string filename = "退出明细从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so the dialog preselects the second entry, the .xls filter.
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = filename;
            DialogResult dr = sfd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string localFilePath = sfd.FileName.ToString();
                try
                {
                    // Exports every matching row in the grid's sort order, not just the visible
                    // page; NPOIHelper also receives the grid.
                    DataSet ds = rtnService.GetRtnOutDataSet(query, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], filename, sfd.FileName, dgvRtnList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex);
                }
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to every filter text box except the goods-code box, so Enter in any of them
            // runs the search.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_list_Click(null, null);
            }
        }

        /// <summary>
        /// Any date-range change immediately re-runs the full search.
        /// </summary>
        private void timeSpan1_eventTimeSpanChanged()
        {
            btnSearch_list_Click(null, null);
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            ucQuery.CloseQueryTemplate();
        }

        #region 统一查询视图相关
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template's condition replaces the whole query, discarding the simple filters
                // and date range until the next normal search.
                query = str;

                page.RecordCount = rtnService.GetRtnOutListCount(query);
                page.PageIndex = 1;
                dgvRtnList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex);
            }
        }
        #endregion

        /// <summary>
        /// Must be called once by the host before the list is used. Each call adds another
        /// BtnClickEvent subscription, which would run the advanced-query handler once per
        /// subscription.
        /// </summary>
        public void LoadList()
        {
            try
            {
                StyleSet.SetDataGridView(dgvRtnList);
                // Reapplies the saved column layout under the same key btnSetColumn_Click writes
                // to.
                frmSetDgvCol.RefreshCoulums(dgvRtnList, "UcRtnOutList_" + dgvRtnList.Name, StyleSet.dgvWidth_Emb);//更新列

                firstEnter = false;

                // Uses the time from commonService rather than the local clock. The default range
                // runs from one month back to one day ahead; here the query uses EndDate without
                // the extra day btnSearch_list_Click adds.
                DateTime now = commonService.GetNow();
                timeSpan1.dtpEndDate.Value = now.AddDays(1);
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);

                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));
                page.RecordCount = rtnService.GetRtnOutListCount(query);
                page.PageIndex = 1;
                // Newest return numbers first; this replaces the designer's GoodCode sort.
                dgvRtnList.Sort = new string[2] { "RtnNo", "desc" };
                dgvRtnList_BindingDataSourceChanged(null, null);

                #region 统一查询
                // Width 0 hides the template panel at start.
                ucQuery.Width = 0;//默认收起
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_RtnOutList";
                #endregion
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单初始化失败!", ex);
            }
        }
    }
}
