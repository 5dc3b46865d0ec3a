/*
 * Lists retail history records in a paged, sortable grid and lets the user filter them, open
 * related sale records, print a record, and reassign the splitter or checker of a row. LoadList
 * must be called first: it styles the grid, restores saved columns, sets a default one-month date
 * window, builds the first filter and binds page 1. The filter text lives in the query field;
 * LoadList and btnSearch_Click write it, and every rebind, whether from paging or a search, reads
 * it together with the pager's page index and size and the grid's sort pair. Row actions read the
 * ID, GoodCode and BatchNo cells of the current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.FstRpt;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.QueryUser;
 
using Evsatra.Frm.CCSystem;

namespace Evsatra.Frm.TradeManage.Retail.User
{
    public partial class UcRetailManageList : UserControl
    {
        /// <summary>
        /// One service instance serves counting and paging for the grid; the context menu handlers
        /// create their own.
        /// </summary>
        private RetailService bll = new RetailService();
        /// <summary>
        /// True until LoadList runs, so pager events raised before the grid is set up do not
        /// trigger a data load.
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// Condition text passed to GetHistoryCount and GetListHistory. It keeps the last built
        /// filter, so paging reuses it even if the search boxes have been edited since.
        /// </summary>
        string query = "";
        public UcRetailManageList()
        {
            firstEnter = true;
            InitializeComponent();
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        public void LoadList()
        {
            try
            {
                StyleSet.SetDataGridView(dgvRetailManagerList);
                firstEnter = false;

                // Relabels the shared user picker for this screen; its name box is later read as
                // the UserName filter in btnSearch_Click.
                userSelectControl1.lbl2.Text = "分拆人：";
               
                //加载表格列表列头数据
                frmSetDgvCol.RefreshCoulums(dgvRetailManagerList, "frmRetailManager_" + dgvRetailManagerList.Name, StyleSet.dgvWidth_Emb);

                // Server time, not the local clock, anchors the default window: the end is set one
                // day after now and the start one month before now.
                DateTime sTime = CommonService.GetInstance().GetNow();
                 

                timeSpanSeconds1.dtpEndDate.Value = sTime.AddDays(1);      //结束日期
                timeSpanSeconds1.dtpStartDate.Value = sTime.AddMonths(-1);   //开始日期
                string queryString = "";
                // Only the date range filters the first load, and no trailing 'and' is added here,
                // so none of the trimming done in btnSearch_Click is needed.
                queryString += string.Format(" JXC_Good_RetailHistory.OperTime between '{0}' and '{1}' ", Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(timeSpanSeconds1.StartDate), Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(timeSpanSeconds1.EndDate));
                query = queryString;

                // The count is taken with the same filter before the page is reset to 1, so the
                // pager knows its total before the first page is fetched.
                page_list.RecordCount = bll.GetHistoryCount(query);
                page_list.PageIndex = 1;
                // Sort holds a column and a direction; the rebind joins them with a space, giving
                // "GoodCode asc".
                dgvRetailManagerList.Sort = new string[] { "GoodCode", "asc" };
                dgvRetailManagerList_BindingDataSourceChanged(null, null);   
            }
            catch (Exception ex) { ErrorHandler.LogError("JXC.Frm.TradeManage", "窗体加载失败", ex, true); }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                dgvRetailManagerList_BindingDataSourceChanged(null, null);
            }
        }

        private void dgvRetailManagerList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches only one page: the pager's current index and size and the grid's sort
                // pair go to the service along with the shared filter. Any failure is logged
                // instead of being passed on.
                DataSet ds = bll.GetListHistory(query, page_list.PageIndex, page_list.PageSize, dgvRetailManagerList.Sort[0]+" "+dgvRetailManagerList.Sort[1]);
                dgvRetailManagerList.DataSource = ds.Tables[0];
                // Button states are refreshed after binding so previous and next match the new
                // index.
                page_list.SetBtnState();
            }
            catch (Exception ex) { ErrorHandler.LogError("JXC.Frm.TradeManage", "数据绑定失败！", ex, true); }
        }
 

        private void dgvRetailManagerList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index below zero means the header was double-clicked, which has no record
            // behind it.
            if (e.RowIndex < 0)
            {
                return;
            }
            btnSaleList_Click(null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string queryString = "";
                // Each optional condition ends in " and" so clauses can be chained without
                // tracking which came first; empty inputs add nothing.
                queryString += string.IsNullOrEmpty(txtBatchNo.Text.Trim()) ? "" : string.Format(" {0} like '%{1}%' and", "BatchNo", CommonUtil.InputText(txtBatchNo.Text.Trim()));
                queryString += string.IsNullOrEmpty(userSelectControl1.txtUserName.Text.Trim()) ? "" : string.Format(" {0} like '%{1}%' and", "UserName", CommonUtil.InputText(userSelectControl1.txtUserName.Text));

                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                { 
                     // One code box matches three fields: goods code and barcode by prefix,
                     // mnemonic code anywhere in the text, grouped in parentheses so the "or"
                     // stays inside the "and" chain.
                     queryString += string.Format(" (JXC_Good_RetailHistory.GoodCode like '{0}%'", CommonUtil.InputText(txtGoodCode.Text));

                     queryString += string.Format(" or JXC_Good_BaseInfo.DoCode like '%{0}%'", CommonUtil.InputText(txtGoodCode.Text));//助记码

                     queryString += string.Format(" or JXC_Good_BaseInfo.GoodBarCode like '{0}%')   and", CommonUtil.InputText(txtGoodCode.Text));//条形码
                }

                // The date clause is always appended, so the string always contains "and" when it
                // reaches the trim below.
                queryString += string.Format(" JXC_Good_RetailHistory.OperTime between '{0}' and '{1}'  and", Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(timeSpanSeconds1.StartDate), Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(timeSpanSeconds1.EndDate));

                // Drops the last four characters, the trailing " and". Example: batch "A1" with no
                // other input gives " BatchNo like '%A1%' and JXC_Good_RetailHistory.OperTime
                // between '...' and '...'  and", which ends as the two conditions joined by one
                // "and".
                queryString = queryString.IndexOf("and") > 0 ? queryString.Substring(0, queryString.Length - 4) : "";
                query = queryString;

                // A new filter changes the total, so the count is fetched again and paging
                // restarts at 1.
                page_list.RecordCount = bll.GetHistoryCount(query);
                page_list.PageIndex = 1;
                dgvRetailManagerList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex) { ErrorHandler.LogError("JXC.Frm.TradeManage", "数据绑定失败", ex, true); }
        }

        /// <summary>
        /// 查询销售记录
        /// </summary>
        private void btnSaleList_Click(object sender, EventArgs e)
        {
            if (dgvRetailManagerList.Rows.Count == 0 || dgvRetailManagerList.CurrentRow == null)
            {
                return;//避免cellleave 报错
            }

            try
            {
                // The model carries only the ID, goods code and batch number of the current row;
                // no other property is set here.
                JXC_Good_RetailHistory model = new JXC_Good_RetailHistory();
                model.ID = Convert.ToInt32(dgvRetailManagerList.CurrentRow.Cells["ID"].Value);
                model.GoodCode = dgvRetailManagerList.CurrentRow.Cells["GoodCode"].Value.ToString();
                model.BatchNo = dgvRetailManagerList.CurrentRow.Cells["BatchNo"].Value.ToString();
                frmRetailSaleList frm = new frmRetailSaleList();
                frm.Model = model;
                // Shown modally, so this control waits until the sale list closes.
                frm.ShowDialog();
            }
            catch (Exception ex) { ErrorHandler.LogError("JXC.Frm.TradeManage", "拆零商品销售记录查询失败!", ex, true); }
        }

        /// <summary>
        /// 设置列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frm = new frmSetDgvCol(dgvRetailManagerList);
            // The key matches the one LoadList uses, so saved column settings apply in both
            // places.
            frm.OuterDgvName = "frmRetailManager_" + dgvRetailManagerList.Name;
            DialogResult rs = frm.ShowDialog();
            // Columns are reloaded only when the settings dialog returns OK; cancel leaves the
            // grid as it is.
            if (rs == DialogResult.OK)
            {//刷新 列
                frmSetDgvCol.RefreshCoulums(dgvRetailManagerList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        /// <summary>
        /// 选择商品
        /// </summary>
        private void btnGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood frm = new frmQueryGood();
                DialogResult rs = frm.ShowDialog();
                if (rs == DialogResult.OK)
                {
                    // An OK result with no model clears the code box; every branch returns focus
                    // to the code box.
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
                else { CommonUtil.SetControlFocus(txtGoodCode); }
            }
            catch (Exception ex) { ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择初始化失败!", ex, true); }
        }

        /// <summary>
        /// 打印拆零销售记录
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            try
            {
                if (dgvRetailManagerList.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择要打印的拆零记录！");
                    return;
                }

                JXC_Good_RetailHistory model = new JXC_Good_RetailHistory();
                object GoodCode = dgvRetailManagerList.CurrentRow.Cells["GoodCode"].Value;
                object BatchNo = dgvRetailManagerList.CurrentRow.Cells["BatchNo"].Value;
                object retailid = dgvRetailManagerList.CurrentRow.Cells["ID"].Value;
                // Checks for null before any conversion, so a missing cell value shows a warning
                // and stops before the report form opens.
                if (GoodCode == null || BatchNo == null || retailid == null)
                {
                    CommonUtil.ShowWarning("要打印的商品编码及批号不能为空！");
                    return;
                }
                model.ID = Convert.ToInt32(retailid);
                model.GoodCode = GoodCode.ToString();
                model.BatchNo = BatchNo.ToString();
                frmQueryFstRpt frm = new frmQueryFstRpt();
                frm.FileType = "clxs";
                frm.RetailInfoModel = model;
                DialogResult rs = frm.ShowDialog();
                if (rs == DialogResult.OK)
                {

                }
            }
            catch (Exception ex) { ErrorHandler.LogError("JXC.Frm.TradeManage", "打印窗体添加失败！", ex, true); }

        }

        private void 修改拆分人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvRetailManagerList != null)
            {
                if (dgvRetailManagerList.CurrentRow != null)
                {
                    SelectUser select = new SelectUser();
                    select.Text = "选择拆分人";
                    if (select.ShowDialog() == DialogResult.OK)
                    {
                        if (select.user != null)
                        {
                            RetailService sev = new RetailService();
                            // Passes the row's ID with the chosen user's ID and name, trailing
                            // spaces trimmed; nothing further happens if the update returns false.
                            if (sev.UpdateUser(dgvRetailManagerList.CurrentRow.Cells["ID"].Value.ToString(), select.user.Cells["ID"].Value.ToString().TrimEnd(), select.user.Cells["UserName"].Value.ToString().TrimEnd()))
                            {
                                if (System.Windows.Forms.MessageBox.Show("修改成功") == System.Windows.Forms.DialogResult.OK)
                                {
                                    // Reruns the search, which rebuilds the filter from the
                                    // current inputs and returns to page 1 so the changed row is
                                    // shown.
                                    btnSearch_Click(null, null);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void 修改复核人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvRetailManagerList != null)
            {
                if (dgvRetailManagerList.CurrentRow != null)
                {
                    SelectUser select = new SelectUser();
                    select.Text = "选择复核人";
                    if (select.ShowDialog() == DialogResult.OK)
                    {
                        if (select.user != null)
                        {
                            RetailService sev = new RetailService();
                            // Same flow as the splitter change, but the chosen user is written
                            // through UpdateCheckerName.
                            if (sev.UpdateCheckerName(dgvRetailManagerList.CurrentRow.Cells["ID"].Value.ToString(), select.user.Cells["ID"].Value.ToString().TrimEnd(), select.user.Cells["UserName"].Value.ToString().TrimEnd()))
                            {
                                if (System.Windows.Forms.MessageBox.Show("修改成功") == System.Windows.Forms.DialogResult.OK)
                                {
                                    btnSearch_Click(null, null);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
