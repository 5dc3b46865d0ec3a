/*
 * Shows a paged, sortable grid of prescription detail rows and lets the user filter, inspect and
 * export them. LoadList restores the saved column layout, sets a default date range and an
 * RcpNo-descending sort, then binds the first page. The search button, the Enter key, a date
 * change and the advanced query template each replace the shared query string, recount records,
 * reset the pager to page one and rebind. Page changes rebind with the same query. The export
 * reuses that query and the grid's sort to write every matching row, not just one page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.Rcp
{
    public partial class UcRcpList : UserControl
    {
        #region 定义变量
        /// <summary>
        /// Condition fragment shared by counting, paging and export. Each search rebuilds it from
        /// scratch.
        /// </summary>
        private string query = ""; //处方明细查询条件
        /// <summary>
        /// While true, page changes do not rebind the grid. LoadList sets it to false.
        /// </summary>
        private bool firstEnter;//筛选从Button Click事件开始
        private JXC_Trd_RcpService rcpService = new JXC_Trd_RcpService();
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Codes found for the text in the good-code box. When this list is non-empty, the search
        /// uses it instead of the raw text.
        /// </summary>
        private List<string> goodCodes = new List<string>();
        private TradeService trdService = new TradeService();
        #endregion
        public UcRcpList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定数据显示
        /// </summary>
        private void dgvRcpList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches only the current page for the stored query. Sort holds the column name
                // in slot 0 and the direction in slot 1, so it must be set before the first bind,
                // which LoadList does.
                List<JXC_Trd_RcpListInheritance> ilist = rcpService.GetList(query, this.page.PageIndex, this.page.PageSize, this.dgvRcpList.Sort[0] + " " + this.dgvRcpList.Sort[1]);
                this.dgvRcpList.DataSource = ilist;
                this.page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定处方明细出错!", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            //刷新详细列表
            if (!this.firstEnter)
            {
                // Null arguments are enough because the bind handler ignores them.
                this.dgvRcpList_BindingDataSourceChanged(null, null);
            }

        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(this.dgvRcpList);
                // The same key is used in LoadList to restore the saved layout, so the two strings
                // must stay identical.
                frm.OuterDgvName = "UcRcpList" + "_" + this.dgvRcpList.Name;
                DialogResult dres = frm.ShowDialog();
                if (dres == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(this.dgvRcpList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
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
                // ChkState is looked up with a null guard. The other columns are matched by Name
                // or DataPropertyName.
                if (this.dgvRcpList.Columns["ChkState"] != null && this.dgvRcpList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // A null value is shown as not reviewed, the same as false.
                    if (e.Value == null || Convert.ToBoolean(e.Value) == false)
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (this.dgvRcpList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    // A null value falls through to the "no" text.
                    if (e.Value != null && Convert.ToBoolean(e.Value) == true)
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (this.dgvRcpList.Columns[e.ColumnIndex].Name == "MonCode")
                {
                    // MonCode is read as a boolean flag and gets the same yes/no mapping.
                    if (e.Value != null && Convert.ToBoolean(e.Value) == true)
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (this.dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || this.dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty values are left as they are. Otherwise the integer code is mapped to a
                    // display name; a non-numeric value throws and is logged below.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (this.dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    { e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value)); }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset first so filters from an earlier search never carry over.
                this.query = "";

                // The upper bound is exclusive, so one day is added to the end date to let rows
                // from the end day itself pass. For example, an end date of 5 March gives "< 6
                // March".
                this.query = string.Format(@" l.MakeRcpTime >= '{0}' and l.MakeRcpTime < '{1}' ",
                                                DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate),
                                                DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));


                //处方单号
                if (!string.IsNullOrEmpty(this.txtRcpNo.Text.Trim()))
                {
                    // Each non-empty box adds a contains-match on its column. An empty box adds
                    // nothing.
                    this.query += string.Format(@" and l.RcpNo like '%{0}%' ", CommonUtil.InputText(this.txtRcpNo.Text.Trim()));
                }
                //商品名称
                if (!string.IsNullOrEmpty(this.txtGoodName.Text.Trim()))
                {
                    this.query += string.Format(@" and l.GoodName like '%{0}%' ", CommonUtil.InputText(this.txtGoodName.Text.Trim()));
                }
                //厂家
                if (!string.IsNullOrEmpty(this.txtFactory.Text.Trim()))
                {
                    this.query += string.Format(@"  and l.Factory like '%{0}%' ", CommonUtil.InputText(this.txtFactory.Text.Trim()));
                }
                //客户
                if (!string.IsNullOrEmpty(this.txtClient.Text.Trim()))
                {
                    this.query += string.Format(@"  and l.Client like '%{0}%' ", CommonUtil.InputText(this.txtClient.Text.Trim()));
                }
                //批号
                if (!string.IsNullOrEmpty(this.txtBatchNo.Text.Trim()))
                {
                    this.query += string.Format(@"  and l.BatchNo like '%{0}%' ", CommonUtil.InputText(this.txtBatchNo.Text.Trim()));
                }
                //商品码
                this.txtGoodCode_Leave(null, null);
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text.Trim()) || this.goodCodes.Count>0)
                {
                    // Codes from the lookup are ORed as prefix matches inside one parenthesised
                    // group. Without any, the typed text itself is used as a prefix.
                    if (goodCodes.Count > 0)
                    {
                        query += "and ( ";

                        foreach (var item in goodCodes)
                        {
                            query += string.Format(@" l.GoodCode like '{0}%' or", CommonUtil.InputText(item));
                        }

                        // Removes the trailing "or". With codes A and B the text ends "like 'B%'
                        // or", and cutting two characters leaves "like 'B%' ".
                        query = query.Substring(0, query.Length - 2);

                        query += " )";
                    }
                    else
                    {
                        query += string.Format(@" and l.GoodCode like '{0}%' ", CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
                    }
                }
                //count
                this.page.RecordCount = this.rcpService.GetRcpListCount(this.query);
                this.page.PageIndex = 1;
                this.dgvRcpList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方明细查询失败!", ex, true);
            }
        }

        private void dgvRcpList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative RowIndex means the header row, which opens nothing.
                if (e.RowIndex >= 0)
                {
                    JXC_Trd_RcpList model = this.dgvRcpList.GetModelByRowIndex<JXC_Trd_RcpList>(e.RowIndex);
                    if (model != null)
                    {
                        frmRcpGood frmRcp = new frmRcpGood();
                        frmRcp.lbTitle.Text = "详细信息";
                        frmRcp.listModel = model;
                        frmRcp.flag = 1;
                        frmRcp.ShowDialog();
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出处方商品出错!", ex, true);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // The default file and sheet name comes from the two date pickers, not from the query.
            string fileSheetName = "处方明细从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex counts from 1, so 2 preselects the .xls entry.
            sf.FilterIndex = 2;
            sf.RestoreDirectory = true;
            sf.FileName = fileSheetName;
            DialogResult re = sf.ShowDialog();
            if (re == DialogResult.OK)
            {
                //报表导出
                try
                {
                    // Fetches the whole filtered set without paging, in the grid's current sort
                    // order.
                    DataSet ds = this.rcpService.GetRcpListDataSet(this.query, this.dgvRcpList.Sort[0] + " " + this.dgvRcpList.Sort[1]);
                    // Lets the form repaint after the save dialog closes and before the export
                    // starts.
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], fileSheetName, sf.FileName, this.dgvRcpList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex, true);
                }
            }
        }

        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // Cleared on every call, so stale codes never survive an emptied box. If the
                // lookup throws, the list stays empty and the search falls back to the raw text.
                goodCodes = new List<string>();
                // The untrimmed text is tested here, so whitespace-only input still triggers a
                // lookup with the trimmed value.
                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                {
                    goodCodes = trdService.GetGoodCodes(CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }
        }
        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            // A new ToolTip is created on each hover, with no initial delay and a five-second
            // display.
            System.Windows.Forms.ToolTip t = new System.Windows.Forms.ToolTip();
            t.AutoPopDelay = 5000;
            t.InitialDelay = 0;
            t.ReshowDelay = 500;
            t.ShowAlways = true;
            t.SetToolTip(this.txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
        }
        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood frm = new frmQueryGood();
                frm.State = 5; //供销存查询统计模块
                DialogResult res = frm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // Confirming with no goods selected clears the box.
                    if (frm.Model != null) //如果有选中的商品
                    {
                        this.txtGoodCode.Text = frm.Model.GoodCode; //商品码
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                    else
                    {
                        this.txtGoodCode.Text = ""; //商品码
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                }
                else
                {
                    // Focus goes back to the good-code box in every outcome.
                    CommonUtil.SetControlFocus(this.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择初始化失败!", ex, true);
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any control wired to this handler runs the full search.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_list_Click(null, null);
            }
        }

        private void timeSpan1_eventTimeSpanChanged()
        {
            // A date change reruns the whole search, including every other filter box.
            btnSearch_list_Click(null, null);
        }

        #region 高级查询
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            ucQuery.CloseQueryTemplate();
        }

        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template supplies a complete condition that replaces the simple filters. The
                // filter boxes are ignored until the next normal search.
                this.query = str;
                this.page.RecordCount = this.rcpService.GetRcpListCount(this.query);
                this.page.PageIndex = 1;
                this.dgvRcpList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }
        #endregion
        public void LoadList()
        {
            try
            {
                //更新列宽记录
                StyleSet.SetDataGridView(this.dgvRcpList);
                frmSetDgvCol.RefreshCoulums(this.dgvRcpList, "UcRcpList" + "_" + this.dgvRcpList.Name, StyleSet.dgvWidth_Emb);
                // Lets page changes rebind the grid from now on.
                this.firstEnter = false;
                //载入日期,默认为近一个月
                DateTime dtNow = this.commonService.GetNow();
                // The end date is set to tomorrow, and this initial query uses EndDate without
                // adding a day, so rows from today fall below the bound.
                this.timeSpan1.dtpEndDate.Value = dtNow.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = dtNow.AddMonths(-1);
                this.query = string.Format(@" l.MakeRcpTime >= '{0}' and l.MakeRcpTime< '{1}' ",
                                                DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate),
                                                DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));
                //count
                this.page.RecordCount = this.rcpService.GetRcpListCount(this.query);
                //pageindex
                this.page.PageIndex = 1;
                // Must be set before the bind below, which reads both slots of Sort.
                this.dgvRcpList.Sort = new string[] { "RcpNo", "desc" };
                this.dgvRcpList_BindingDataSourceChanged(null, null);


                //高级查询
                this.ucQuery.Width = 0;
                // Each call to LoadList adds another subscription, and each subscription runs the
                // advanced query once more.
                this.ucQuery.BtnClickEvent += new Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                // Tells the template which table its conditions apply to.
                this.ucQuery.TableName = "JXC_Trd_RcpList";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方商品列表初始化失败!", ex, true);
            }
        }
    }
}
