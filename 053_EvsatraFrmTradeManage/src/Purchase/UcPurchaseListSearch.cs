/*
 * Searches purchase detail records. A search turns the date range and the filter boxes into one
 * where-clause string kept in `query`. It counts the matches to size the pager, then fetches one
 * page sorted by the grid's Sort pair. Paging, rebinding and export all reuse that stored `query`,
 * so they show the last search, not whatever is typed now. The host must call LoadList to style
 * the grid, set a two-year window, sort newest first and bind the first page. Leaving the goods
 * code box expands the typed code into a list of codes, which the search joins as OR'd prefix
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 购进明细查询
    /// </summary>
    public partial class UcPurchaseListSearch : UserControl
    {
        /// <summary>
        /// page_PageIndexChanged rebinds only while this is false; the shown code only ever sets it
        /// to false.
        /// </summary>
        bool firstEnter;
        /// <summary>
        /// Holds the where-clause from the last search, LoadList or ucQuery_BtnClickEvent. It
        /// starts empty, so paging or export before any of these passes an empty filter.
        /// </summary>
        string query = "";
        JXC_Trd_PurchaseService purchaseService = new JXC_Trd_PurchaseService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();

        /// <summary>
        /// Filled when the code box loses focus and reset on every such leave. When it is
        /// non-empty, the search uses it instead of the typed code.
        /// </summary>
        List<string> goodCodes = new List<string>();
     

        /// <summary>
        /// 购进明细查询
        /// </summary>
        public UcPurchaseListSearch()
        {
            InitializeComponent();
        }
        private void UcPurchaseList_Load(object sender, EventArgs e)
        {
            // Gives a one-month window ending now; LoadList later replaces it with its own range.
            tsPurTime.SetStartDate = DateTime.Now.AddMonths(-1);
            tsPurTime.EndDate = DateTime.Now;
        }
        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                // The end bound is exclusive and set one day past EndDate, so records from
                // anywhere on the end day are included. An end date D gives PurTime < D + 1 day.
                query = string.Format(" PurTime >= '{0}' and  PurTime< '{1}' ", DataTypeConvert.datetime_to_datestring(tsPurTime.StartDate), DataTypeConvert.datetime_to_datestring(tsPurTime.EndDate.AddDays(1)));
                // Each filter box adds an "and ... like '%text%'" substring match only when its
                // trimmed text is non-empty; blank boxes add nothing.
                if (!string.IsNullOrEmpty(txtPurNo.Text.Trim()))
                {
                    query += string.Format(" and PurNo like '%{0}%' ", CommonUtil.InputText(txtPurNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtFactory.Text.Trim()))
                {
                    query += string.Format("  and Factory like '%{0}%' ", CommonUtil.InputText(txtFactory.Text.Trim()));
                }

                //添加供应商查询条件
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += string.Format("  and SupplierName like '%{0}%' ", CommonUtil.InputText(txtSupplier.Text.Trim()));
                }

                //添加商品编号查询条件
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()) || goodCodes.Count > 0)
                {
                    if (goodCodes.Count > 0)
                    {
                        // With codes A and B this builds "and ( GoodCode like 'A%' or GoodCode
                        // like 'B%' or" before the trim below.
                        query += "and ( ";
                        foreach (string item in goodCodes)
                        {
                            query += string.Format(" GoodCode like '{0}%' or", CommonUtil.InputText(item));
                        }

                        // Dropping exactly two characters removes the trailing "or", because the
                        // format string ends in "or" with no space; then the group is closed.
                        query = query.Substring(0, query.Length - 2);
                        query += " )";
                    }
                    else
                    {
                        // The typed code is used only when the lookup gave no codes, and it
                        // matches as a prefix.
                        query += string.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }
                }


                // The count must come first so the pager knows the total, then the page resets to
                // 1 and the first page is bound directly.
                page.RecordCount = purchaseService.GetPurchaseListCount(query);
                page.PageIndex = 1;
                dgvPurList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购明细查询失败!", ex, true);
            }
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Replaces the whole filter with the given clause, discarding the date and text filters,
        /// then runs the same count, reset and bind steps.
        /// </summary>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                query = str;
                page.RecordCount = purchaseService.GetPurchaseListCount(query);
                page.PageIndex = 1;
                dgvPurList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {

                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }
        private void btnReport_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            // The title and file name come from the current picker values, while the exported rows
            // come from the stored `query`.
            string str_title = "采购明细从" + DataTypeConvert.datetime_to_datestring(tsPurTime.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(tsPurTime.dtpEndDate.Value);
            sf.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            sf.FilterIndex = 2;
            sf.RestoreDirectory = true;
            sf.FileName = "采购明细从" + DataTypeConvert.datetime_to_datestring(tsPurTime.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(tsPurTime.dtpEndDate.Value);
            DialogResult dr = sf.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string strFileFullname = sf.FileName.ToString();
                try
                {
                    // Fetches every row that matches the stored query, not only the visible page,
                    // in the grid's current sort order.
                    DataSet ds = purchaseService.GetPurchaseListDataSet(query, dgvPurListSearch.Sort[0] + " " + dgvPurListSearch.Sort[1]);
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], str_title, sf.FileName, dgvPurListSearch);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex, true);
                }
            }
        }
        private void dgvPurList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Sort is a two-item array of column and direction joined by a space. For example
                // {"PurTime","desc"} becomes "PurTime desc", and the designer default
                // {"SortNo",""} becomes "SortNo ".
                List<JXC_Trd_PurchaseList> l_data = purchaseService.GetPurchaseList(query, page.PageIndex, page.PageSize, dgvPurListSearch.Sort[0] + " " + dgvPurListSearch.Sort[1]);
                dgvPurListSearch.DataSource = l_data;
                page.SetBtnState();

                // Replacing DataSource rebuilds the rows, so the row numbering has to be written
                // again after every bind.
                LoadXH();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "购进明细列表绑定出错!", ex, true);
            }
        }

        /// <summary>
        /// 双击查看详细信息 (as the purchase line list does)
        /// </summary>
        private void dgvPurList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex below zero means the header row was clicked.
                if (e.RowIndex < 0) return;
                JXC_Trd_PurchaseList model = dgvPurListSearch.GetModelByRowIndex<JXC_Trd_PurchaseList>(e.RowIndex);
                if (model != null)
                {
                    // Opens a modal detail form for the clicked row's model; a null model opens
                    // nothing.
                    FrmPurchaseList frm = new FrmPurchaseList { lbTitle = { Text = "详细信息" }, PurList = model, Flag = 0 };
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "查看采购详细出错!", ex, true);
            }
        }
        private void dgvPurList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Null is treated like true here: only an explicit false shows 否, and null or true
                // shows 是. The ChkState block below follows the same rule.
                if (dgvPurListSearch.Rows.Count > 0)
                {
                    if (dgvPurListSearch.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                    {
                        if (e.Value != null && !(bool)e.Value)
                        {
                            e.Value = "否";
                        }
                        else
                        {
                            e.Value = "是";
                        }
                    }
                    // This is a separate if, so it is checked even after the IsRetailUnit branch;
                    // GoodType is checked only when the column is not ChkState.
                    if (dgvPurListSearch.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                    {
                        if (e.Value != null && !(bool)e.Value)
                        {
                            e.Value = "未审核";
                        }
                        else
                        {
                            e.Value = "已审核";
                        }
                    }
                    //处理药品类型
                    else if (dgvPurListSearch.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                    {
                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        {
                            // Numeric goods types are turned into names through
                            // Global.GetGoodTypeName; null or blank values are left as they are.
                            e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm_set = new frmSetDgvCol(dgvPurListSearch);
                // This key, "UcPurchaseList_" plus the grid name, is the same one LoadList reads,
                // so a saved layout is applied on the next load.
                frm_set.OuterDgvName = "UcPurchaseList_" + dgvPurListSearch.Name;
                DialogResult dr = frm_set.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvPurListSearch, frm_set.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!firstEnter)
                {
                    dgvPurList_BindingDataSourceChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "分页改变页出错!", ex, true);
            }
        }
        private void tsPurTime_eventTimeSpanChanged()
        {
            btnSearch_list_Click(null, null);
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next control in the parent's tab order. A disabled
                // control is skipped by recursing with it as the sender, and the walk stops when
                // GetNextControl returns null.
                Control c = sender as Control;
                Control cNext = c.Parent.GetNextControl(c, true);
                if (cNext != null)
                {
                    if (!cNext.Enabled)//防止找到的下一个不可用
                    {
                        control_KeyDown(cNext, e);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(cNext);
                    }
                }
            }
        }

        //供货单位查询
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller fq = new frmQuerySeller("", false, false);
                DialogResult dr = fq.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The supplier ID is kept in Tag, but the search filters on the supplier name
                    // text only.
                    this.txtSupplier.Tag = fq.Model.ID;
                    this.txtSupplier.Text = fq.Model.SupplierName;
                    CommonUtil.SetControlFocus(btnSearch_list);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
            }
        }

        /// <summary>
        /// 为商品编号文本增加提示信息
        /// </summary>
        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            //与用户交互 获取用户输入焦点后经过多长时间显示工具提示 默认为500 毫秒
            toolTip.AutoPopDelay = 5000;
            //用户将鼠标指针移动到控件上的时间，超过这个时间将以 I 型指针显示鼠标。当鼠标指针在图标上保持静止时，将显示工具提示。
            toolTip.InitialDelay = 0;
            //连续单击后，若要使鼠标指针保持为 I 型指针，则鼠标指针必须静止的时间。
            toolTip.ReshowDelay = 500;
            //鼠标控件之上是否显示提示
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(this.txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
        }

        //商品选择
        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood fq = new frmQueryGood(null);
                fq.State = 5;
                DialogResult dr = fq.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    if (fq.Model != null)
                    {
                        txtGoodCode.Text = fq.Model.GoodCode;
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                    else
                    {
                        // If the dialog returns OK without a model, the code box is cleared, so
                        // the next search has no code filter.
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
        /// 输入商品码 离开后需要获取相关商品码的
        /// </summary>
        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // The list is reset first, so a cleared box or a failed lookup leaves it empty and
                // the search falls back to the typed text.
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
        #region 调用方法

        /// <summary>
        /// 购进明细初始化
        /// </summary>
        public void LoadList()
        {
            try
            {
                // Overrides the designer page size of 15.
                page.PageSize = 10;

                StyleSet.SetDataGridView(dgvPurListSearch);
                frmSetDgvCol.RefreshCoulums(dgvPurListSearch, "UcPurchaseList_" + dgvPurListSearch.Name, StyleSet.dgvWidth_Emb);
                firstEnter = false;
                // The range is based on the time from commonService.GetNow, not the local clock.
                // The end date is set one day ahead and the start date two years back.
                DateTime dtAt = commonService.GetNow();
                tsPurTime.dtpEndDate.Value = dtAt.AddDays(1);
                tsPurTime.dtpStartDate.Value = dtAt.AddYears(-2);

                // Unlike the button search, this uses EndDate without adding a day.
                query = string.Format(" PurTime >= '{0}' and  PurTime< '{1}' ", DataTypeConvert.datetime_to_datestring(tsPurTime.StartDate), DataTypeConvert.datetime_to_datestring(tsPurTime.EndDate));
                page.RecordCount = purchaseService.GetPurchaseListCount(query);
                page.PageIndex = 1;
                // Sort is set after the count but before binding, so the first page comes out
                // newest first.
                dgvPurListSearch.Sort = new string[] { "PurTime", "desc" };
                dgvPurList_BindingDataSourceChanged(null, null);//重新绑定dg列表

                // The bind call above already numbers the rows, so this repeats the same
                // numbering.
                LoadXH();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购明细初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 添加序号
        /// </summary>
        private void LoadXH()
        {
            if (dgvPurListSearch.Rows.Count > 0)
            {
                for (int i = 0; i < dgvPurListSearch.Rows.Count; i++)
                {
                    // Overwrites column 0 with the 1-based position within the current page, so
                    // every page starts again at 1.
                    dgvPurListSearch.Rows[i].Cells[0].Value = (i + 1).ToString();
                }
            }
        }
        #endregion

        /// <summary>
        /// 添加自动查询
        /// </summary>
        private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter fires before Leave, so the code list is refreshed from the current text
                // here before the search runs.
                txtGoodCode_Leave(txtGoodCode, null);
                btnSearch_list_Click(this.btnSearch_list, null);
            }
        }
    }
}
