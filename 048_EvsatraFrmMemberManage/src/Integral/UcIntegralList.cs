/*
 * Shows a paged, sortable grid of integral records filtered by one shared query string. LoadList
 * must run first: it styles the grid, sets a one-month date range ending now, sorts by PrizeTime
 * descending, loads page one and hooks up the advanced-query panel. The simple search and the
 * advanced panel each rewrite the query, reset the pager's record count and page index, then call
 * the binding handler, which fetches only the current page. Paging and export reuse the same query
 * and sort, so export covers every matching row, not just the visible page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.MemberManage.Integral
{
    public partial class UcIntegralList : UserControl
    {
        /// <summary>
        /// Filter fragment shared by search, paging and export; it keeps the last applied search
        /// until another search or LoadList replaces it.
        /// </summary>
        string query = "";
        JXC_B_IntegralListService listService = new JXC_B_IntegralListService();
        
        public UcIntegralList()
        {
            InitializeComponent();
        }

        private void dgvIntegralList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Sort[0] is the column and Sort[1] the direction, joined by a space into an order
            // clause such as "PrizeTime desc"; with the designer default of "GoodCode" and null
            // this gives "GoodCode " because null concatenates as empty.
            List<JXC_B_IntegralList> list = listService.GetList(query, page.PageIndex, page.PageSize, this.dgvIntegralList.Sort[0] + " " + this.dgvIntegralList.Sort[1]);

            this.dgvIntegralList.DataSource = list;
            // Refreshes the pager's buttons once the new page is bound.
            this.page.SetBtnState();
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // A page change reloads with the unchanged query and sort; null arguments are passed
            // because the handler never reads them.
            dgvIntegralList_BindingDataSourceChanged(null, null);
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol fset = new frmSetDgvCol(this.dgvIntegralList);
            // This key must match the one LoadList uses, so saved column settings are applied
            // again on the next load.
            fset.OuterDgvName = "UcIntegralList_" + this.dgvIntegralList.Name;
            DialogResult dr = fset.ShowDialog();
            if (dr == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulums(this.dgvIntegralList, fset.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        private void dgvIntegralList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Matches the column by DataPropertyName rather than by index, so it still works after
            // the user reorders columns.
            if (this.dgvIntegralList.Columns[e.ColumnIndex].DataPropertyName == "PrizeMode")
            {
                if (e.Value != null)
                {
                    int isCts = Convert.ToInt32(e.Value);
                    e.Value = GetConsumptionType(isCts);
                }
            }
        }

        /// <summary>
        /// Maps 0, 1 and 2 to their display labels; any other value gives an empty string, e.g. 5
        /// shows as a blank cell.
        /// </summary>
        public string GetConsumptionType(int type)
        {
            string data = "";
            if (type == 0)
            {
                data = "购物积分";
            }
            else if (type == 1)
            {
                data = "兑换货品";
            }
            else if (type == 2)
            {
                data = "其它奖励";
            }
            else
            {
                data = "";
            }
            return data;
        }

        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // The end bound is the day after the chosen end date with a strict less-than, so
                // records at any time on the end day itself still match.
                query = string.Format(" PrizeTime >= '{0}' and PrizeTime< '{1}' ", DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate.AddDays(1)));
                // Each non-blank box adds one more AND condition with a substring match; boxes
                // holding only spaces are ignored after Trim.
                if (!string.IsNullOrEmpty(this.txtPrizeGoodName.Text.Trim()))
                {
                    query += string.Format(" and PrizeGoodName like '%{0}%' ", CommonUtil.InputText(this.txtPrizeGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtMemberID.Text.Trim()))
                {
                    query += string.Format("  and MemberID like '%{0}%' ", CommonUtil.InputText(this.txtMemberID.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtMemberName.Text.Trim()))
                {
                    query += string.Format("  and MemberName like '%{0}%' ", CommonUtil.InputText(this.txtMemberName.Text.Trim()));
                }

                // The count is set before PageIndex returns to 1 so the pager knows the total
                // before the first page is fetched.
                this.page.RecordCount = listService.GetCount(query);
                this.page.PageIndex = 1;
                dgvIntegralList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage", "处方明细查询失败!", ex, true);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            string file_name = "积分兑换从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring((this.timeSpan1.dtpEndDate.Value));
            SaveFileDialog sd = new SaveFileDialog();//打开对话框
            sd.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            sd.FilterIndex = 2;
            sd.RestoreDirectory = true;
            sd.FileName = file_name;
            DialogResult dr = sd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string server_file_name = sd.FileName.ToString();//获得路径
                try
                {
                    // Fetches every row matching the last query in the current sort order, not
                    // only the page shown.
                    DataSet ds = listService.GetDataSet(query, this.dgvIntegralList.Sort[0] + " " + this.dgvIntegralList.Sort[1]);
                    // Lets the window repaint after the dialog closes before the export runs.
                    System.Windows.Forms.Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], file_name, sd.FileName, this.dgvIntegralList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.MemberManage", "报表导出失败!", ex, true);
                }
            }
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            this.ucQuery.CloseQueryTemplate();
        }

        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The panel's query replaces the simple-search filter entirely rather than adding
                // to it.
                this.query = str;
                this.page.RecordCount = listService.GetCount(query);
                this.page.PageIndex = 1;
                dgvIntegralList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage", "高级查询失败!", ex, true);
            }
        }

        public void LoadList()
        {
            try
            {
                StyleSet.SetDataGridView(this.dgvIntegralList);
                // Applies any saved column layout under the same key btnSetColumn_Click writes to.
                frmSetDgvCol.RefreshCoulums(this.dgvIntegralList, "UcIntegralList_" + this.dgvIntegralList.Name, StyleSet.dgvWidth_Emb);
                Evsatra.Base.DBUtility.CommonService cService = new Evsatra.Base.DBUtility.CommonService();
                // The range is anchored to CommonService.GetNow rather than the local clock.
                DateTime now = cService.GetNow();
                timeSpan1.dtpEndDate.Value = now;
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                this.query = string.Format(" PrizeTime >= '{0}' and PrizeTime< '{1}' ", this.timeSpan1.StartDate, this.timeSpan1.EndDate.AddDays(1));
                this.page.RecordCount = listService.GetCount(query);
                this.page.PageIndex = 1;
                // Set before the first bind so the initial list shows newest records first,
                // replacing the designer's GoodCode default.
                this.dgvIntegralList.Sort = new string[2] { "PrizeTime", "desc" };
                dgvIntegralList_BindingDataSourceChanged(null, null);

                // Width 0 keeps the advanced panel collapsed at start.
                this.ucQuery.Width = 0;
                // Subscribed here rather than in the constructor, so the panel's searches reach
                // this control only after LoadList has run.
                this.ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                this.ucQuery.TableName = "JXC_B_IntegralList";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage", "处方商品列表初始化失败!", ex, true);
            }
        }

    }
}
