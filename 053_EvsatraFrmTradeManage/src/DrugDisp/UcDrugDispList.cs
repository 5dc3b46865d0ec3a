/*
 * Hosts a paged, sortable list of outpatient drug dispensing records with quick search, an
 * advanced query template, column setup, a detail dialog and Excel export. Every search path
 * rebuilds the shared query filter text, sets the pager's record count from it, resets to page one
 * and rebinds the grid. Paging and export reuse that same query and the grid's sort pair, so a
 * later page or an export shows what the last search selected. LoadList must run first, since it
 * sets the sort pair, the date range and the advanced query wiring.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.DrugDisp
{
    public partial class UcDrugDispList : UserControl
    {
        /// <summary>
        /// Page changes rebind the grid only while this is false; LoadList sets it to false.
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// Filter text shared by the count, page-binding and export calls; quick search, LoadList
        /// and the advanced query template each overwrite it completely.
        /// </summary>
        string query = "";
        JXC_Trd_DrugDispService drugService = new JXC_Trd_DrugDispService();
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Refilled by txtGoodCode_Leave, so it always reflects the good-code box at the moment the
        /// search runs.
        /// </summary>
        private List<string> goodCodes = new List<string>();//根据商品码模糊查询得到的商品码集合
        TradeService trdService = new TradeService();              //获取商品码集合服务

        public UcDrugDispList()
        {
            InitializeComponent();
        }

        private void dgvRcpList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Loads only the current page, ordering by the column and direction held in Sort,
                // for example "DrugDispNo desc" after LoadList.
                List<JXC_Trd_DrugDispList> list = drugService.GetDrugDispList(query, page.PageIndex, page.PageSize, this.dgvDrugDispList.Sort[0] + " " + this.dgvDrugDispList.Sort[1]);
                dgvDrugDispList.DataSource = list;
                // Refreshes the pager's buttons once the new page is shown.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定门诊发药明细出错!", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                // Passes null arguments because the binding method reads only the fields and the
                // pager.
                dgvRcpList_BindingDataSourceChanged(null, null);

            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol setCol = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(dgvDrugDispList);
                // This key must match the one LoadList uses, so saved column settings are found
                // again on the next load.
                setCol.OuterDgvName = "UcDrugDispList_" + dgvDrugDispList.Name;
                DialogResult result = setCol.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvDrugDispList, setCol.OuterDgvName, StyleSet.dgvWidth_Emb);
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
                //审核状态
                if (dgvDrugDispList.Columns["ChkState"] != null && dgvDrugDispList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // Null or false reads as not reviewed; Convert.ToBoolean treats a numeric 0 as
                    // false and any other number as true.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";//未审核
                    }
                    else
                    {
                        e.Value = "已审核";//已审核
                    }
                }
                else if (dgvDrugDispList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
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
                else if (dgvDrugDispList.Columns[e.ColumnIndex].Name == "MonCode")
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
                //上传状态
                else if (dgvDrugDispList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" ||
                    dgvDrugDispList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                //商品属性
                else if (dgvDrugDispList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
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

        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // One day is added to the end date and the bound is exclusive, so records from any
                // time on the chosen end day are included. For an end day D, the filter becomes
                // DrugDispTime < D+1.
                query = string.Format(" DrugDispTime >= '{0}' and DrugDispTime < '{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));
                if (!string.IsNullOrEmpty(this.txtRcpNo.Text.Trim()))
                {
                    // Each typed value goes through CommonUtil.InputText before it is placed
                    // inside the like pattern.
                    query += string.Format(" and DrugDispNo like '%{0}%' ", CommonUtil.InputText(this.txtRcpNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtGoodName.Text.Trim()))
                {                  
                    query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(this.txtGoodName.Text.Trim()));
                    
                }

                if (!string.IsNullOrEmpty(this.txtFactory.Text.Trim()))
                {
                    query += string.Format("  and Factory like '%{0}%' ", CommonUtil.InputText(this.txtFactory.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(this.txtClient.Text.Trim()))
                {
                    query += string.Format("  and Client like '%{0}%' ", CommonUtil.InputText(this.txtClient.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(this.txtBatchNo.Text.Trim()))
                {
                    query += string.Format("  and BatchNo like '%{0}%' ", CommonUtil.InputText(this.txtBatchNo.Text.Trim()));
                }

                // Refreshes goodCodes from the current box text, because a search can start by
                // Enter or by a date change without the box ever losing focus.
                txtGoodCode_Leave(null, null);
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text.Trim())||goodCodes.Count>0)
                {
                    if (goodCodes.Count > 0)
                    {
                        // Each matched code becomes a prefix match in one OR group. For example,
                        // codes A1 and B2 give "and ( GoodCode like 'A1%' or GoodCode like 'B2%'
                        // )". The preceding fragments all end in a space, so "and" is not glued to
                        // the text before it.
                        query +="and ( ";
                        foreach(string code in goodCodes)
                        {
                                query += string.Format(" GoodCode like '{0}%' or", CommonUtil.InputText(code));
                        }

                        // Removes the trailing "or" left by the last loop pass.
                        query = query.Substring(0, query.Length - 2);

                        query += " )";
                    }
                    else
                    {
                        // When the lookup found nothing, or failed and left the list empty, the
                        // typed text itself is used as a code prefix.
                        query += string.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
                    }
                }
                
                // The record count must be set before resetting to page one and binding, so the
                // pager knows its page range.
                page.RecordCount = drugService.GetDrugDispListCount(query);
                page.PageIndex = 1;
                dgvRcpList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "门诊发药明细查询失败!", ex, true);
            }
        }

        private void dgvRcpList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row index of -1 is the header row, so it opens nothing.
                if (e.RowIndex >= 0)
                {                   
                    var entity = dgvDrugDispList.GetModelByRowIndex<JXC_Trd_DrugDispList>(e.RowIndex);

                    if (entity != null)
                    {
                        frmDrugDispGood frm = new frmDrugDispGood();
                        frm.lbTitle.Text = "详细信息";
                        frm.listModel = entity;
                        // Opens the detail dialog with the row's model and flag 1.
                        frm.flag = 1;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出门诊发药商品出错!", ex, true);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // The suggested file name uses the date pickers' raw values, without the extra day the
            // search adds.
            string FileName = "门诊发药明细从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            dialog.FileName = FileName;

            DialogResult dialogResult = dialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string fileName = dialog.FileName.ToString();

                try
                {
                    // Fetches every row matching the current query in the grid's sort order, not
                    // just the visible page.
                    var reportDataSet = drugService.GetDrugDispListDataSet(query, dgvDrugDispList.Sort[0] + " " + dgvDrugDispList.Sort[1]);

                    // Lets the window repaint after the save dialog closes, before the export
                    // runs.
                    System.Windows.Forms.Application.DoEvents();

                    ///数据输出到Excel表
                    NPOIHelper.Export(reportDataSet.Tables[0], FileName, dialog.FileName, dgvDrugDispList);
                    CommonUtil.ShowInformation("报表导出成功");

                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex, true);
                }
            }
        }

        //失去焦点时，选择商品码方式
        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // Starts from an empty list, so a blank box or a failed lookup leaves no stale
                // codes behind.
                goodCodes = new List<string>();
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text))
                {
                    // Looks up the codes that match the typed text; the lookup is named for good
                    // codes, barcodes and mnemonic codes.
                    goodCodes = trdService.GetGoodCodes(CommonUtil.InputText( this.txtGoodCode.Text.Trim() ));
                }

            }
            catch (Exception ex)
            {
                // Passes false here, while every other handler in this control passes true.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }
        }

        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood queryGood = new Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood();
                // Puts the picker in mode 5 before showing it.
                queryGood.State = 5;
                DialogResult res = queryGood.ShowDialog();
                if (res == DialogResult.OK)
                {
                    if (queryGood.Model != null)
                    {
                        txtGoodCode.Text = queryGood.Model.GoodCode;
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                    else
                    {
                        // An OK result with no chosen model clears the box, so the next search has
                        // no good-code filter.
                        txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                }
                else
                {
                    // Focus returns to the code box in every branch, so leaving it later triggers
                    // the code lookup.
                    CommonUtil.SetControlFocus(this.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择初始化失败!", ex, true);
            }
        }

        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            // Makes a new tooltip on each mouse entry; its text says the box supports fuzzy
            // search, while the button beside it picks an exact code.
            ToolTip tooltip = new ToolTip();//创建表示工具提示框的新实例
            tooltip.AutoPopDelay = 5000;//最初显示某工具提示框的毫秒数。
            tooltip.InitialDelay = 0;//指针指向控件多少毫秒过后再显示工具提示框。
            tooltip.ReshowDelay = 500;//指针从一个控件转移到另一控件时，所显示的工具提示框重新出现之前需经过的时间。
            //若要使工具提示框始终处于活动状态，无论该控件是否已经接收过焦点，则为 true ；否则为 false。
            tooltip.ShowAlways = true;
            tooltip.SetToolTip(this.txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
        }

        // 监控按键事件
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the quick search from any control wired to this handler.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_list_Click(null, null);
            }
        }


        private void timeSpan1_eventTimeSpanChanged()
        {
            // Changing the date range reruns the full quick search, including the other text
            // filters.
            btnSearch_list_Click(null, null);
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Calls CloseQueryTemplate on the advanced query control.
            ucQuery.CloseQueryTemplate();
        }

        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // Replaces the whole filter with the template's text, dropping the quick-search
                // conditions, including the date range.
                query = str;
                page.RecordCount = drugService.GetDrugDispListCount(query);
                page.PageIndex = 1;
                dgvRcpList_BindingDataSourceChanged(null, null);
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
                // Applies the grid style and then the saved column layout, under the same key that
                // btnSetColumn_Click uses.
                StyleSet.SetDataGridView(dgvDrugDispList);
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvDrugDispList, "UcDrugDispList_" + dgvDrugDispList.Name, StyleSet.dgvWidth_Emb);

                firstEnter = false;

                // Dates come from the server's clock rather than the local machine's.
                DateTime serverTime = commonService.GetNow();
                // The end picker is set one day past the server's current date, and the start
                // picker one month before it.
                this.timeSpan1.dtpEndDate.Value = serverTime.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = serverTime.AddMonths(-1);

               // This initial query uses EndDate without adding a day, unlike the quick search.
               query = string.Format(" DrugDispTime >= '{0}' and DrugDispTime< '{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));

                page.RecordCount = drugService.GetDrugDispListCount(query);
                page.PageIndex = 1;

                // Sets the sort pair before the first bind; the binding method reads both entries
                // of this array.
                this.dgvDrugDispList.Sort=new string[]{ "DrugDispNo", "desc" };

                dgvRcpList_BindingDataSourceChanged(null, null);
                // Zero width keeps the advanced query template out of view until it is opened.
                ucQuery.Width = 0;
                ucQuery.BtnClickEvent += new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                // Names the table the advanced query template builds its conditions for.
                ucQuery.TableName = "JXC_Trd_DrugDispList";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "门诊发药商品列表初始化失败!", ex, true);
            }
        }
    }
}
