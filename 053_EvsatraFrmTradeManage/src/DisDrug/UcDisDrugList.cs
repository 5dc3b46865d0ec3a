/*
 * Shows a paged, read-only grid of JXC_Trd_DisDrugList rows and lets the user filter, sort, re-lay
 * out and export them. Every search path (quick filters, Enter key, date change, advanced
 * template) ends by writing one SQL-style condition into the shared query field, setting the
 * pager's RecordCount and PageIndex, and calling dgvRtnList_BindingDataSourceChanged. That method
 * fetches only the current page using query, the pager state and the grid's two-element Sort
 * array. The constructor and Load handler do no work, so the host must call LoadList before the
 * grid shows data or the advanced query is wired.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.QuerySeller;
namespace Evsatra.Frm.TradeManage.DisDrug
{
    /// <summary>
    /// 列表显示UC
    /// </summary>
    public partial class UcDisDrugList : UserControl
    {
        public UcDisDrugList()
        {
            InitializeComponent();
        }

        #region         ------数据对象
        //已经添加的查询条件字符串
        string query = "";
        /// <summary>
        /// Supplies the row count, the current page and the full export data set, all from the same
        /// query string, so paging and export match what was last searched.
        /// </summary>
        JXC_Trd_DisDrugService rtnService = new JXC_Trd_DisDrugService();
        /// <summary>
        /// Used only for GetNow in LoadList, so the initial date window follows the time that
        /// service returns.
        /// </summary>
        CommonService commonService = new CommonService();
        //商品码/条码/助记码 集合
        List<string> goodCodes = new List<string>();
        /// <summary>
        /// Used only to expand the goods-code box into a list of matching goods codes.
        /// </summary>
        TradeService trdService = new TradeService();
        #endregion

        #region         ------视图相关事件
        /// <summary>
        /// Intentionally empty; all set-up is in LoadList, which the host calls.
        /// </summary>
        private void UcRtnList_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        ///  绑定数据源更改事件
        /// </summary>
        private void dgvRtnList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Builds the order clause from Sort[0] and Sort[1]: the designer default
                // {"GoodCode", null} gives "GoodCode ", and LoadList's {"DisDrugNo", "desc"} gives
                // "DisDrugNo desc".
                List<JXC_Trd_DisDrugList> list = rtnService.GetDisDrugList(this.query, this.page.PageIndex, this.page.PageSize, this.dgvDisDrugList.Sort[0] + " " + this.dgvDisDrugList.Sort[1]);
                this.dgvDisDrugList.DataSource = list;
                // Runs after every rebind, whether it came from paging or a new search.
                this.page.SetBtnState();
            }
            catch (Exception ex)
            {
                // Any failure is logged and the grid keeps its previous data source.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定数据源出错!", ex, true);
            }

        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Changing the page only rebinds; query, RecordCount and sort stay as the last search
            // left them.
            this.dgvRtnList_BindingDataSourceChanged(null, null);
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(this.dgvDisDrugList);
                // This key must stay identical to the one LoadList passes to RefreshCoulums,
                // otherwise the saved column layout would not be reapplied on the next load.
                frm.OuterDgvName = "UcDisDrugList_" + this.dgvDisDrugList.Name;

                DialogResult result = frm.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // The layout is reapplied only on OK; cancelling leaves the grid as it was.
                    frmSetDgvCol.RefreshCoulums(this.dgvDisDrugList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        //审核状态等转换为文字描述
        private void dgvRtnList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The grid is read-only, so these conversions only change what is displayed, never
                // the bound model values.
                if (this.dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "State")
                {
                    // A null or false State shows as unaudited; anything Convert.ToBoolean reads
                    // as true shows as audited.
                    if (e.Value == null || (!Convert.ToBoolean(e.Value)))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (this.dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                {
                    if (e.Value != null && (Convert.ToBoolean(e.Value)))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (this.dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "MonCode")
                {
                    // MonCode is treated as a boolean flag here, with null or false shown as "否".
                    if (e.Value != null && (Convert.ToBoolean(e.Value)))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (this.dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"
                    || this.dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty or null status values are left untouched; others go through
                    // Convert.ToInt32, so a non-numeric value throws and is logged by the catch
                    // below.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (this.dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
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

        //快速查询
        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                this.query = "";
                // The upper bound is exclusive and uses EndDate plus one day, so the whole end day
                // is included: start day S and end day E give DisDrugTime >= S and DisDrugTime <
                // E+1.
                this.query = string.Format(" DisDrugTime >= '{0}' and DisDrugTime<'{1}' "
                , DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate)
                , DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate.AddDays(1)));

                // Each non-empty text box adds an AND'ed substring match; empty boxes add nothing,
                // so with all boxes empty only the date range filters.
                if (!string.IsNullOrEmpty(this.txtDisDrugNo.Text.Trim()))
                {
                    this.query += string.Format(" and DisDrugNo like '%{0}%' ",
                            CommonUtil.InputText(txtDisDrugNo.Text.Trim())
                        );
                }
                if (!string.IsNullOrEmpty(this.txtGoodName.Text.Trim()))
                {
                    this.query += string.Format(" and GoodName like '%{0}%' ",
                            CommonUtil.InputText(txtGoodName.Text.Trim())
                        );
                }
                if (!string.IsNullOrEmpty(this.txtFactory.Text.Trim()))
                {
                    this.query += string.Format("  and Factory like '%{0}%' ",
                            CommonUtil.InputText(txtFactory.Text.Trim())
                        );
                }
                // Matches on the typed supplier name text; the ID stored in txtSupplier.Tag by the
                // picker is not used in the filter.
                if (!string.IsNullOrEmpty(this.txtSupplier.Text.Trim()))
                {
                    this.query += string.Format("  and SupplierName like '%{0}%' ",
                            CommonUtil.InputText(txtSupplier.Text.Trim())
                        );
                }
                if (!string.IsNullOrEmpty(this.txtBatchNo.Text.Trim()))
                {
                    this.query += string.Format("  and BatchNo like '%{0}%' ",
                            CommonUtil.InputText(txtBatchNo.Text.Trim())
                        );
                }
                // Refreshes goodCodes from the current box text first, because the box may not
                // have lost focus since it was last edited.
                this.txtGoodCode_Leave(null, null);
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text.Trim()) || goodCodes.Count > 0)
                {
                    if (goodCodes.Count > 0)
                    {
                        // No leading space is needed because every earlier fragment ends with a
                        // space.
                        this.query += "and ( ";
                        foreach (string code in goodCodes)
                        {
                            this.query += string.Format(" GoodCode like '{0}%' or", CommonUtil.InputText(code));
                        }
                        // Drops the trailing "or": codes A1 and B2 build " GoodCode like 'A1%' or
                        // GoodCode like 'B2%' or", which becomes "... like 'B2%' " and then gets "
                        // )" appended.
                        this.query = this.query.Substring(0, this.query.Length - 2);
                        this.query += " )";
                    }
                    else
                    {
                        // Fallback when the lookup returned nothing or failed: a prefix match on
                        // the raw box text.
                        this.query += string.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }
                }

                // The total is counted before the page is reset to 1 and the grid rebound, so the
                // pager knows its bounds before the first page loads.
                page.RecordCount = this.rtnService.GetDisDrugListCount(query);
                page.PageIndex = 1;
                this.dgvRtnList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单明细查询失败!", ex, true);
            }
        }

        private void dgvRtnList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative RowIndex means the header row was double-clicked.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // Reads the bound model for the row, so the detail form gets the record itself,
                // not the cell values as formatted for display.
                JXC_Trd_DisDrugList rtnlist = this.dgvDisDrugList.GetModelByRowIndex<JXC_Trd_DisDrugList>(e.RowIndex);
                if (rtnlist == null)
                {
                    return;
                }
                frmDisDrugGood frm_next = new frmDisDrugGood();
                frm_next.lbTitle.Text = "详细信息";
                frm_next.listModel = rtnlist;
                frm_next.flag = 1;
                frm_next.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出退货商品详细出错!", ex, true);
            }
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller frm = new frmQuerySeller();
                DialogResult result = frm.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // Tag keeps the chosen supplier's ID and Text its name; a cancelled picker
                    // leaves both unchanged.
                    this.txtSupplier.Tag = frm.Model.ID;
                    this.txtSupplier.Text = frm.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "诊所选择出错!", ex, true);
            }
        }

        /// <summary>
        /// 导出excel表
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            //以当前日期初始化文件名
            string fileName = "出库明细从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);

            // The file name and dialog are built outside the try, so only the fetch and write
            // steps are caught and logged.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the second filter, the .xls entry.
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = fileName;
            DialogResult result = sfd.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                string localFilePath = sfd.FileName.ToString();

                try
                {
                    // Exports every row matching the last query in the grid's current sort, not
                    // just the visible page.
                    DataSet ds = this.rtnService.GetDisDrugDataSet(query, this.dgvDisDrugList.Sort[0] + " " + this.dgvDisDrugList.Sort[1]);
                    Application.DoEvents();

                    // The grid is passed along with the table, so the export can follow the grid's
                    // columns.
                    NPOIHelper.Export(ds.Tables[0], fileName, sfd.FileName, this.dgvDisDrugList);

                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex, true);
                }
            }
        }

        private void txtGoodCode_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Cleared before the lookup, so an empty box or a failed lookup leaves an empty
                // list and the search falls back to the raw text.
                this.goodCodes = new List<string>();
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text))
                {
                    // The input is trimmed only when it is passed to the lookup; the emptiness
                    // check above uses the untrimmed text.
                    this.goodCodes = this.trdService.GetGoodCodes(CommonUtil.InputText(this.txtGoodCode.Text.Trim()));//获取商品信息
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }
        }

        private void txtGoodCode_MouseEnter(object sender, System.EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 0;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;

            toolTip.SetToolTip(txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");   
        }

        private void btnSelectGoodCode_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmQueryGood frm = new frmQueryGood();
                // State is set to 5 before the picker opens.
                frm.State = 5;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // OK with no model selected clears the box; every branch returns focus to it.
                    if (frm.Model != null)
                    {
                        this.txtGoodCode.Text = frm.Model.GoodCode;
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
                    CommonUtil.SetControlFocus(this.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 输入文本框，回车查询
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to the text boxes' KeyDown, so pressing Enter in any of them runs the same
            // quick search as the button.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_list_Click(null, null);
            }
        }

        /// <summary>
        /// 查询时间改变时查询
        /// </summary>
        private void timeSpan1_eventTimeSpanChanged()
        {
            // Any change to the date range immediately re-runs the quick search with all current
            // filters.
            this.btnSearch_list_Click(null, null);
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Invoked from the 高级查询 button; the template control is docked at the right and
            // LoadList sets its width to 0.
            this.ucQuery.CloseQueryTemplate();
        }

        //SQL语句回调函数
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // Replaces the whole condition with the template's string, so the quick filters
                // and date range are not combined with it.
                this.query = str;

                page.RecordCount = this.rtnService.GetDisDrugListCount(query);
                page.PageIndex = 1;
                this.dgvRtnList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }
        #endregion

        /// <summary>
        /// 界面初始化，设置DataGridView的格式
        /// </summary>
        public void LoadList()
        {
            try
            {
                // Styling and the saved column layout are applied before any data is bound.
                StyleSet.SetDataGridView(this.dgvDisDrugList);
                frmSetDgvCol.RefreshCoulums(this.dgvDisDrugList, "UcDisDrugList_" + this.dgvDisDrugList.Name, StyleSet.dgvWidth_Emb);

                // The date window runs from one month before the service time to one day after it.
                DateTime now = this.commonService.GetNow();
                this.timeSpan1.dtpEndDate.Value = now.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                this.query = string.Format(" DisDrugTime >= '{0}' and DisDrugTime<'{1}' "
                    , DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate)
                    , DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate));
                // Counts rows for the initial window, then resets the page to 1 and sets the sort
                // before the first fetch.
                this.page.RecordCount = this.rtnService.GetDisDrugListCount(this.query);
                this.page.PageIndex = 1;
                this.dgvDisDrugList.Sort = new string[] { "DisDrugNo", "desc" };
                this.dgvRtnList_BindingDataSourceChanged(null, null);

                //高级查询(可以根据表的设定引出来)
                this.ucQuery.Width = 0;
                // The advanced query only reaches this control after this subscription; until
                // LoadList runs, results from the template are not received.
                this.ucQuery.BtnClickEvent += new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                // Tells the template which table its generated conditions refer to.
                this.ucQuery.TableName = "JXC_Trd_DisDrugList";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单初始化失败!", ex, true);
            }
        }
    }
}
