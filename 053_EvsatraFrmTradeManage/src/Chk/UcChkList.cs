/*
 * Lists stocktake detail rows in a paged grid, filtered by date range, stocktake number, goods
 * name, factory, batch number and goods code, with column setup and Excel export. LoadList must
 * run first: it styles the grid, applies saved columns, sets the default dates and sort, binds the
 * first page and hooks the advanced-query template. The shared `query` string is the single
 * filter. btnSearch_Click rebuilds it from the inputs, while the advanced query replaces it
 * wholesale. Binding, paging and export all read it. goodCodes is filled when the code box loses
 * focus and then widens the code filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using System.Data;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.Chk
{
    public partial class UcChkList : UserControl
    {
        /// <summary>
        /// 初始化标志
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// Supplies the row count, one page of rows, and the full DataSet used for export, all for
        /// the same `query` filter.
        /// </summary>
        private JXC_Trd_ChkService service = new JXC_Trd_ChkService();
        /// <summary>
        /// 公用服务类
        /// </summary>
        private Base.DBUtility.CommonService commonService = new Base.DBUtility.CommonService();
        /// <summary>
        /// 查询条件
        /// </summary>
        string query = "";
        /// <summary>
        /// 商品码
        /// </summary>
        List<string> goodCodes = new List<string>();
        /// <summary>
        /// Resolves the text typed in the goods-code box into a list of matching goods codes.
        /// </summary>
        TradeService trdService = new TradeService();
        public UcChkList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void dgvChkList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The count is set before fetching so the pager knows the total pages before
                // SetBtnState runs below.
                page.RecordCount = service.GetChkListCount(query);
                // The sort clause joins the two Sort entries, e.g. {"ChkNo","desc"} gives "ChkNo
                // desc". A null second entry, as in the designer default {"ChkSqo", null}, leaves
                // "ChkSqo " with no direction.
                List<JXC_Trd_ChkList> list = service.GetChkList(query, page.PageIndex, page.PageSize, dgvChkList.Sort[0] + " " + dgvChkList.Sort[1]);
                dgvChkList.DataSource = list;
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous DataSource, because the assignment above
                // is skipped.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定盘点明细出错!", ex, true);
            }
        }

        /// <summary>
        /// 修改单元格显示值
        /// </summary>
        private void dgvChkList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The column lookup is guarded because the column may be absent. Any null or false
                // state shows "未生效"; anything Convert.ToBoolean reads as true shows "已生效".
                if (dgvChkList.Columns["ChkState"] != null && (dgvChkList.Columns["ChkState"].Index == e.ColumnIndex))
                {
                    if (e.Value == null || Convert.ToBoolean(e.Value) == false)
                    {
                        e.Value = "未生效";
                    }
                    else
                    {
                        e.Value = "已生效";
                    }
                }
                if (dgvChkList.Columns["IsNewBatch"] != null && (dgvChkList.Columns["IsNewBatch"].Index == e.ColumnIndex))
                {
                    // Unlike ChkState, this uses a direct cast, so a non-bool value throws here
                    // and ends in the catch below.
                    if (e.Value == null || ((bool)e.Value) == false)
                    {
                        e.Value = "否";
                    }
                    else
                    {
                        e.Value = "是";
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格出错!", ex, true);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //日期查询条件
                query = string.Format(" ChkTime >= '{0}' and ChkTime<'{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1))); 
                //盘点单号
                if (!string.IsNullOrEmpty(txtChkNo.Text.Trim()))
                {
                    // Stocktake number matches as a prefix. Name, factory and batch below match
                    // anywhere in the text.
                    query += string.Format(" and ChkNo like '{0}%' ", CommonUtil.InputText(txtChkNo.Text.Trim()));
                }
                //商品名称
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%'", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                //生产厂家
                if (!string.IsNullOrEmpty(txtBFactory.Text.Trim()))
                {

                    query += string.Format(" and Factory like '%{0}%' ", CommonUtil.InputText(txtBFactory.Text.Trim()));
                }
                //批号
                if (!string.IsNullOrEmpty(txtBatchNo.Text.Trim()))
                {
                    query += string.Format(" and BatchNo like '%{0}%' ", CommonUtil.InputText(txtBatchNo.Text.Trim()));
                }
                // Resolved codes take precedence over the raw text. Clicking Search moves focus
                // off the box, so its Leave handler refreshes goodCodes before this runs.
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim())||goodCodes.Count>0)
                {
                    if (goodCodes.Count > 0)
                    {
                        query += "and ( ";
                        foreach (var item in goodCodes)
                        {
                            // With codes A and B, the loop yields "and (  GoodCode like 'A%' or
                            // GoodCode like 'B%' or".
                            query += string.Format(" GoodCode like '{0}%' or", item);
                        }
                        // Drops the trailing "or" so the closing parenthesis yields a valid OR
                        // group.
                        query = query.Substring(0, query.Length - 2);
                        query += " )";
                    }
                    else
                    {
                        query += string.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }
                }
                // A new filter always starts from the first page.
                page.PageIndex = 1;
                dgvChkList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "盘点明细查询失败！", ex, true);
            }
        }

        private void btnSearchEx_main_Click(object sender, EventArgs e)
        {
            // The advanced-query panel is driven through ucQuery; its resulting condition comes
            // back through ucQuery_BtnClickEvent, subscribed in LoadList.
            ucQuery.CloseQueryTemplate();
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template's condition replaces the whole filter, so the date range and simple
                // inputs no longer apply until Search is pressed again.
                query = str;
                page.RecordCount = service.GetChkListCount(query);
                page.PageIndex = 1;
                dgvChkList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 设定列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The settings key "UcChkList_dgvChkList" matches the one LoadList uses, so saved
                // columns are reapplied on the next load.
                Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Common.UserDataCrl.SetCol.frmSetDgvCol(dgvChkList);
                frm.OuterDgvName = "UcChkList_" + dgvChkList.Name;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvChkList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Rebinds only while firstEnter is false. The field starts false and LoadList sets it
            // false again.
            if (!firstEnter)
            {
                dgvChkList_BindingDataSourceChanged(null, null);
            }
        }

        /// <summary>
        /// 导出报表
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The file name comes from the date pickers, but the exported rows follow `query`.
            // Changing dates without searching makes them differ.
            string ExorcelName = "盘点明细从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so the .xls entry is preselected.
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = ExorcelName;
            DialogResult dr = dlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string pathfile = dlg.FileName.ToString();
                try
                {
                    // Exports every row matching the filter in the grid's sort order, not just the
                    // current page.
                    DataSet ds = service.GetChkListDataSet(query, dgvChkList.Sort[0] + " " + dgvChkList.Sort[1]);
                    // Lets the UI repaint after the dialog closes, before the export blocks.
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], ExorcelName, dlg.FileName, dgvChkList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception exp)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", exp, true);
                }
            }
        }
        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // The list is reset first, so clearing the box also clears the code filter. A
                // failed lookup leaves it empty.
                goodCodes = new List<string>();
                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                {
                    goodCodes = trdService.GetGoodCodes(CommonUtil.InputText(txtGoodCode.Text.Trim()));
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }
        }

        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            //鼠标移动时提示
            ToolTip Tip = new System.Windows.Forms.ToolTip();
            // A new ToolTip is created on every mouse entry and attached to the code box.
            Tip.AutoPopDelay = 5000;
            Tip.InitialDelay = 0;
            Tip.ReshowDelay = 500;
            Tip.ShowAlways = true;
            Tip.SetToolTip(this.txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
        }

        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.QueryGood.frmQueryGood frmQueryGood = new Common.UserDataCrl.QueryGood.frmQueryGood();
                // Opens the goods picker in selection mode.
                frmQueryGood.State = (int)BusiEnum.GoodState.SelectGood;
                DialogResult dr = frmQueryGood.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    if (frmQueryGood.Model != null)
                    {
                        txtGoodCode.Text = frmQueryGood.Model.GoodCode;
                        // Returning focus to the box means its next Leave resolves the chosen code
                        // into goodCodes.
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                    else
                    {
                        // OK with no selected model clears the code box.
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
        /// 初始化
        /// </summary>
        public void LoadList()
        {
            try
            {
                // Default styling is applied before the saved column layout, so the saved layout
                // wins.
                StyleSet.SetDataGridView(dgvChkList);
                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvChkList, "UcChkList_" + dgvChkList.Name, StyleSet.dgvWidth_Emb);
                firstEnter = false;
                DateTime dt = commonService.GetNow();
                // The default range runs from one month before the server time to one day after
                // it.
                timeSpan1.dtpEndDate.Value = dt.AddDays(1);
                timeSpan1.dtpStartDate.Value = dt.AddMonths(-1);
                // The initial filter is built the same way as in btnSearch_Click.
                query = string.Format(" ChkTime >= '{0}' and ChkTime<'{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));
                page.PageIndex = 1;
                // Replaces the designer's default sort with newest stocktake number first.
                dgvChkList.Sort = new string[] { "ChkNo", "desc" };
                dgvChkList_BindingDataSourceChanged(null, null);
                // Zero width keeps the advanced-query template hidden until it is opened.
                ucQuery.Width = 0;
                // Each call adds another subscription, so calling LoadList twice would run each
                // advanced query twice.
                ucQuery.BtnClickEvent += new Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                // Tells the template which table its conditions are built against.
                ucQuery.TableName = "JXC_Trd_ChkList";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "盘点明细初始化失败!", ex, true);
            }
        }
    }
}
