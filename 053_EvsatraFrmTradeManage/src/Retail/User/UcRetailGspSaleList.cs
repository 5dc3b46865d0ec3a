/*
 * Shows a paged, sorted grid of retail sale records filtered by a SQL WHERE fragment.
 * LoadGspSaleList must run first: it sets a date window, stores the fragment in query, counts
 * matching rows into the pager and binds page one. Search rebuilds the fragment from the batch
 * number, user name, goods code and date range. The binder, pager events and printing all read
 * that same stored fragment. Column layouts are saved and restored under a key built from the grid
 * name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Frm.BaseInfoForm;

namespace Evsatra.Frm.TradeManage.Retail.User
{
    public partial class UcRetailGspSaleList : UserControl
    {
        RetailService      bll = new RetailService();
        /// <summary>
        /// Stays true until LoadGspSaleList runs, so page changes raised during setup do not query
        /// before the filter and sort exist.
        /// </summary>
        bool firstEnter;
        /// <summary>
        /// Current WHERE fragment without the WHERE keyword; an empty string means no filter.
        /// Paging and printing reuse it.
        /// </summary>
        string query = "";
        
        public UcRetailGspSaleList()
        {
            firstEnter = true;
            InitializeComponent();
        }

        public void LoadGspSaleList()
        {
            try
            {
                Common.SysCommon.StyleSet.SetDataGridView(dgvRetailGspSaleList);
                firstEnter = false;
                this.userSelectControl1.lbl2.Text = "分拆人：";
                // This key must match the one used in btnSetColumn_Click so that saved column
                // settings are applied here.
                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvRetailGspSaleList, "frmRetailManager_" + this.dgvRetailGspSaleList.Name, Common.SysCommon.StyleSet.dgvWidth_Emb);
                DateTime dt = CommonService.GetInstance().GetNow();
                // The window runs from one month before to one day after the time returned by
                // GetNow.
                this.timeSpanSeconds1.dtpEndDate.Value = dt.AddDays(1);
                this.timeSpanSeconds1.dtpStartDate.Value = dt.AddMonths(-1);
                string sqlWhere = "";

                sqlWhere += string.Format(" jxc_trd_salelist.OperTime between '{0}' and '{1}' ", this.timeSpanSeconds1.StartDate.datetime_to_datestring(), this.timeSpanSeconds1.EndDate.datetime_to_datestring());
                this.query = sqlWhere;
                // The row count and page index are reset together so the pager starts at page one
                // of the new result set.
                page_list.RecordCount = bll.GetRetailHistoryCount(query);
                this.page_list.PageIndex = 1;
                // Sort holds the column and then the direction; the binder joins them into ORDER
                // BY text such as "jxc_trd_salelist.TrdTime desc".
                this.dgvRetailGspSaleList.Sort = new string[] { "jxc_trd_salelist.TrdTime", "desc" };
                // Called directly with null arguments; the handler ignores sender and e.
                this.dgvRetailGspSaleList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "窗体加载失败", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                this.dgvRetailGspSaleList_BindingDataSourceChanged(null, null);
            }
        }

        private void dgvRetailGspSaleList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches only the current page, using the pager's index and size plus the joined
                // sort text.
                DataSet ds = bll.GetListHistoryForGsp(query, page_list.PageIndex, page_list.PageSize, dgvRetailGspSaleList.Sort[0] + " " + dgvRetailGspSaleList.Sort[1]);
                this.dgvRetailGspSaleList.DataSource = ds.Tables[0];
                // Button state is refreshed after binding so the previous and next buttons match
                // the current page.
                this.page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据绑定失败！", ex, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string sqlWhere = "";
                // Each optional filter appends a clause ending in " and"; a blank field adds
                // nothing.
                sqlWhere += string.IsNullOrEmpty(txtBatchNo.Text.Trim()) ? "" : string.Format(" {0} like '%{1}%' and", "JXC_Good_RetailHistory.BatchNo", CommonUtil.InputText(txtBatchNo.Text.Trim()));
                sqlWhere += string.IsNullOrEmpty(this.userSelectControl1.txtUserName.Text.Trim()) ? "" : string.Format(" {0} like '%{1}%' and", "UserName", this.userSelectControl1.txtUserName.Text.InputText());
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text))
                {
                    // The goods code matches GoodCode and GoodBarCode by prefix and DoCode by
                    // substring. The parentheses keep these ORs inside the AND chain.
                    sqlWhere += string.Format(" (JXC_Good_RetailHistory.GoodCode like '{0}%'", this.txtGoodCode.Text.InputText());
                    sqlWhere += string.Format(" or JXC_Trd_SaleList.DoCode like '%{0}%'", this.txtGoodCode.Text.InputText());
                    sqlWhere += string.Format(" or JXC_Trd_SaleList.GoodBarCode like '{0}%')   and", this.txtGoodCode.Text.InputText());
                }
                sqlWhere += string.Format(" jxc_trd_salelist.OperTime between '{0}' and '{1}'  and", this.timeSpanSeconds1.StartDate.datetime_to_datestring(), this.timeSpanSeconds1.EndDate.datetime_to_datestring());
                // The date clause is always appended last with a trailing "and", so this check
                // holds and the final four characters " and" are cut. For example, "X  and"
                // becomes "X ".
                sqlWhere = sqlWhere.IndexOf("and") > 0 ? sqlWhere.Substring(0, sqlWhere.Length - 4) : "";
                this.query = sqlWhere;
                // The same reset as at load: recount the rows, return to page one and rebind.
                this.page_list.RecordCount = bll.GetRetailHistoryCount(query);
                this.page_list.PageIndex = 1;
                this.dgvRetailGspSaleList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据绑定失败", ex, true);
            }

        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            Common.UserDataCrl.SetCol.frmSetDgvCol form = new Common.UserDataCrl.SetCol.frmSetDgvCol(this.dgvRetailGspSaleList);
            form.OuterDgvName = "frmRetailManager_" + dgvRetailGspSaleList.Name;
            DialogResult dr = form.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Applies the saved layout under the same key that the dialog wrote to.
                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvRetailGspSaleList, form.OuterDgvName, Common.SysCommon.StyleSet.dgvWidth_Emb);
            }
        }
        private void btnGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.QueryGood.frmQueryGood form = new Common.UserDataCrl.QueryGood.frmQueryGood();
                DialogResult dr = form.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // After OK, a null model clears the code box; every branch returns focus to
                    // the box.
                    if (form.Model != null)
                    {
                        this.txtGoodCode.Text = form.Model.GoodCode;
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.FstRpt.frmQueryFstRpt form = new Common.UserDataCrl.FstRpt.frmQueryFstRpt();
                form.FileType = "clzxs";
                // Passes the last applied filter, so the report matches the grid as searched
                // rather than any unsubmitted edits in the boxes.
                form.SaleQuery = query;
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "打印出错!", ex, true);
            }
        }
    }
}
