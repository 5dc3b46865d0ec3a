/*
 * Drives the warning tabs of a form that lists suppliers whose licences fall due soon, goods above
 * their maximum or below their minimum stock, expired and near-expiry batches, and batches due for
 * maintenance, plus counters used to decide whether to raise each warning. Each tab follows the
 * same path: a query button builds a SQL WHERE fragment into a form field, resets its pager to
 * page 1 and calls a binding method that fetches the count and one page from the shared service.
 * The pager's PageIndexChanged handler and the tab's export button reuse that same field.
 * IsSClose, IsVisible and IsExpired also write querySNear, queryNear and queryExpired, so calling
 * them before the form is shown presets what those tabs bind. Several filters are measured from
 * the shared dt field and from limits held in Global.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;


namespace Evsatra.Common.UserDataCrl.NearPeriodAndInventoryWarn
{
    //近效期药品
    public partial class frmNearPeriodAndInventoryWarn : frmManage
    {

        #region 预警

        #region 滞销商家

        /// <summary>
        /// Builds querySNear from active suppliers that are not type 302 and that have at least one
        /// of three licence validity dates between dt and dt plus SCloseTime months. Every piece
        /// ends in "and", so the optional name and type clauses can be appended the same way.
        /// </summary>
        private void btnQuerySNear_Click(object sender, EventArgs e)
        {
            querySNear = "";
            querySNear = " state=1 and";
            //推荐配送企业不需显示
            querySNear += string.Format(" SupplierType!='{0}' and ", "302");
            querySNear += string.Format(" ( (BusinessLicenseValidity between '{0}' and '{1}') or  (CertificationValidity between '{0}' and '{1}') or (LicenseValidity  between '{0}' and '{1}') )   and", dt, dt.AddMonths(Global.GetInstance().SCloseTime));

            if (!string.IsNullOrEmpty(txtBNameNear.Text))
            {
                // The name filter is a contains match on SupplierName, with the text passed
                // through CommonUtil.InputText first.
                querySNear += string.Format(" {0} like '%{1}%' {2} ", "SupplierName", CommonUtil.InputText(txtBNameNear.Text), "and");
            }
            // Index 0 adds no type clause; any later item filters on the combo's SelectedValue.
            if (cmbBTypeNear.SelectedIndex > 0)
            {
                querySNear += string.Format(" {0} = '{1}' {2} ", "SupplierType", cmbBTypeNear.SelectedValue.ToString(), "and");
            }
            if (!string.IsNullOrEmpty(querySNear))
            {
                // Every path leaves the trimmed string ending in "and", so dropping the last three
                // characters removes that trailing connector; for example "... SupplierName like
                // '%x%'  and" becomes "... SupplierName like '%x%'".
                querySNear = querySNear.Trim().Substring(0, querySNear.Trim().Length - 3);
            }
            // Paging restarts at page 1 before rebinding, so a new filter is always shown from its
            // first page.
            pageSNear.PageIndex = 1;
            dgvSNear_BindingDataSourceChanged(null, null);
        }
        //是否打开
        public bool IsSClose()
        {

            //推荐配送企业不需显示
            querySNear = string.Format(" ( (BusinessLicenseValidity between '{0}' and '{1}') or  (CertificationValidity between '{0}' and '{1}') or (LicenseValidity  between '{0}' and '{1}') )   and state = 1 and SupplierType!='{2}' ", dt, dt.AddMonths(Global.GetInstance().SCloseTime), "302");
            // Also leaves querySNear set to this default filter without text clauses, so a later
            // bind of the supplier grid uses it.
            return service.GetSCount(querySNear) > 0;
        }

        private void btnSNear_Click(object sender, EventArgs e)
        {
            // Closes the whole form, not just this tab; the other tabs' exit buttons do the same.
            Close();
        }

        private void dgvSNear_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // The count is fetched first so the pager knows its page total before SetBtnState
            // updates its buttons. The list fetch uses the grid's two Sort entries joined by a
            // space as the order clause.
            pageSNear.RecordCount = service.GetSCount(querySNear);
            dgvSNear.DataSource = service.GetSList(querySNear, pageSNear.PageIndex, pageSNear.PageSize, dgvSNear.Sort[0] + " " + dgvSNear.Sort[1]);
            pageSNear.SetBtnState();
        }

        private void dgvSNear_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewColumn col = dgvSNear.Columns[e.ColumnIndex];
            // Only the SupplierType column is rewritten. The three listed codes become display
            // labels, and any other value, including null, is shown unchanged.
            if (col.Name == "SupplierType")
            {
                if (e.Value != null && e.Value.ToString() == "110000")
                {
                    e.Value = "生产商";
                }
                else if (e.Value != null && e.Value.ToString() == "121000")
                    e.Value = "批发商(代理商)";
                else if (e.Value != null && e.Value.ToString() == "122100")
                    e.Value = "连锁总部";

            }
        }

        /// <summary>
        /// Rebinds with the current querySNear, so changing pages keeps the last filter.
        /// </summary>
        private void pageSNear_PageIndexChanged(object sender, EventArgs e)
        {
            dgvSNear_BindingDataSourceChanged(null, null);
        }
        #endregion

        #region 库存超限

        /// <summary>
        /// The base filter keeps active goods whose stock exceeds a set maximum. Each non-empty
        /// text box adds a trimmed contains match on goods name, approval number or factory.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            queryMax = "";
            queryMax = " state=1  ";
            // A MaxStcQty of null or 0 means no maximum is set, so those goods are never listed
            // here.
            queryMax += " and ( MaxStcQty is not null and MaxStcQty!=0 and StkQty>MaxStcQty)";

            if (!String.IsNullOrEmpty(txtGoodNameMax.Text))
            {
                queryMax += String.Format(" and GoodName like '%{0}%'", CommonUtil.InputText(txtGoodNameMax.Text.Trim()));
            }

            if (!String.IsNullOrEmpty(txtApvNo.Text))
            {
                queryMax += String.Format(" and ApvNo like '%{0}%'", CommonUtil.InputText(txtApvNo.Text.Trim()));
            }

            if (!String.IsNullOrEmpty(txtBFactoryMax.Text))
            {
                queryMax += String.Format(" and Factory like '%{0}%'", CommonUtil.InputText(txtBFactoryMax.Text.Trim()));
            }

            // Paging restarts at page 1 before the grid is rebound with the new filter.
            pageMax.PageIndex = 1;
            dgvGood_BindingDataSourceChanged(null,null);
        }

        private void dgvGood_BindingDataSourceChanged(Object sender, EventArgs e)
        {
            // Uses the same count-then-page pattern as the supplier grid, through GetCount and
            // GetList.
            pageMax.RecordCount = service.GetCount(queryMax);
            dgvGoodMax.DataSource = service.GetList(queryMax, pageMax.PageIndex, pageMax.PageSize, dgvGoodMax.Sort[0] + " " + dgvGoodMax.Sort[1]);
            pageMax.SetBtnState();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // Exports the whole result for queryMax, not just the visible page, in the grid's
            // current sort.
            ReportExcel(queryMax, dgvGoodMax,"库存超限");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pageMax_PageIndexChanged(object sender, EventArgs e)
        {
            dgvGood_BindingDataSourceChanged(null, null);
        }
        #endregion

        #region 库存不足

        private void btnQueryMin_Click(object sender, EventArgs e)
        {
            queryMin = "";
            queryMin = " state=1  ";
            // Mirrors the over-limit tab: it keeps active goods that have a nonzero minimum above
            // their current stock.
            queryMin += " and (  MinStcQty is not null and MinStcQty!=0 and MinStcQty>StkQty)";

            if (!String.IsNullOrEmpty(txtGoodNameMin.Text))
            {
                queryMin += String.Format(" and GoodName like '%{0}%'", CommonUtil.InputText(txtGoodNameMin.Text.Trim()));
            }

            if (!String.IsNullOrEmpty(txtApvNoN.Text))
            {
                queryMin += String.Format(" and ApvNo like '%{0}%'", CommonUtil.InputText(txtApvNoN.Text.Trim()));
            }

            if (!String.IsNullOrEmpty(txtBFactoryMin.Text))
            {
                queryMin += String.Format(" and Factory like '%{0}%'", CommonUtil.InputText(txtBFactoryMin.Text.Trim()));
            }

            pageMin.PageIndex = 1;
            dgvGoodMin_BindingDataSourceChanged(null,null);
        }
        //导出
        private void btnReportMin_Click(object sender, EventArgs e)
        {
            ReportExcel(queryMin, dgvGoodMin, "库存不足");
        }

        private void btnExitMin_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvGoodMin_BindingDataSourceChanged(Object sender,EventArgs e)
        {
            pageMin.RecordCount = service.GetCount(queryMin);
            dgvGoodMin.DataSource = service.GetList(queryMin, pageMin.PageIndex, pageMin.PageSize, dgvGoodMin.Sort[0] + " " + dgvGoodMin.Sort[1]);
            pageMin.SetBtnState();
        }

        private void pageMin_PageIndexChanged(object sender, EventArgs e)
        {
            dgvGoodMin_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// Needs a current row in the shortage grid. It then passes the raw text of the three
        /// filter boxes to the purchase form, not the selected row. An error while opening the
        /// dialog is logged.
        /// </summary>
        private void BtnCreatePurchase_Click(object sender, EventArgs e)
        {
            if (dgvGoodMin.CurrentRow == null || dgvGoodMin.Rows.Count == 0)
            {
                return;
            }

            try
            {
                new Purchase.frmAddPurchase { GoodName1 = txtGoodNameMin.Text, ApvNo1 = txtApvNoN.Text, Factory1 = txtBFactoryMin.Text }.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "加载生成采购单失败！", ex, true);
            }
        }
        #endregion

        #region 过效期药品

        private void btnQueryExpired_Click(object sender, EventArgs e)
        {
            // This local dt hides the form's dt field, so the expiry cutoff is the service's
            // current time at the moment of the click.
            DateTime dt = new CommonService().GetNow();
            queryExpired = "";
            queryExpired = String.Format(" jxc_good_batch.UsefulDate < '{0}' And jxc_good_batch.UsefulDate is not null ", dt);
            // Also excludes rows that hold the minimum DateTime value, which the not-null test
            // would otherwise let through.
            queryExpired += " AND jxc_good_batch.UsefulDate !='0001-01-01' ";
            // Only batches with Status 1 and some warehouse or retail stock left are counted.
            queryExpired += " and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 )  and  Status = 1 ";
            try
            {
                if (!string.IsNullOrEmpty(txtGoodNameExpired.Text))
                {
                    queryExpired += string.Format(" and GoodName like '%{0}%'", CommonUtil.InputText(txtGoodNameExpired.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(txtBFactoryExpired.Text))
                {
                    queryExpired += string.Format(" and Factory like '%{0}%'", CommonUtil.InputText(txtBFactoryExpired.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(txtBatchNoExpired.Text))
                {
                    // The batch number uses a prefix match, unlike the contains matches on name
                    // and factory.
                    queryExpired += string.Format(" and BatchNo like '{0}%'", CommonUtil.InputText(txtBatchNoExpired.Text.Trim()));
                }

                page_listExpired.PageIndex = 1;
                dgvStockListExpired_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "查询失败!", ex, true);
            }
        }

        private void dgvStockListExpired_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The count comes from GetCountByMonth and the rows come from GetListStock, both
                // using the same filter.
                page_listExpired.RecordCount = service.GetCountByMonth(queryExpired);
                DataSet stockData = service.GetListStock(queryExpired, page_listExpired.PageIndex, page_listExpired.PageSize,
                dgvStockListExpired.Sort[0] + " " + dgvStockListExpired.Sort[1]);
                // Only the first table of the returned DataSet is bound.
                dgvStockListExpired.DataSource = stockData.Tables[0];
                page_listExpired.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据绑定失败!", ex, true);
            }
        }

        private void btnReportExpired_Click(object sender, EventArgs e)
        {
            ReportExcel2(queryExpired, dgvStockListExpired, "过期药品");
        }
        /// <summary>
        /// 退出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExitExpired_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 页码查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_listExpired_PageIndexChanged(object sender, EventArgs e)
        {
            dgvStockListExpired_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// After each bind, this loads every batch whose useful date is before the current time and
        /// that still has stock, then scans that set for each grid row. A row matching on both
        /// GoodCode and BatchNo is painted pink, and a row with an empty useful-date cell is
        /// painted yellow. The work grows with grid rows times loaded batches.
        /// </summary>
        private void dgvStockListExpired_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DateTime now = CommonService.GetInstance().GetNow();

            string queryDtl = string.Format(" jxc_good_batch.UsefulDate < '{0}' and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0)  ", now);

            DataSet ds = service.GetStock(queryDtl, " UsefulDate asc ");
            // When no such batch exists, the loop is skipped entirely, including the yellow check.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dgvStockListExpired.Rows.Count; i++)
                {
                    DataGridViewCell cell = dgvStockListExpired.Rows[i].Cells["GoodCodeExpired"];
                    DataGridViewCell cell2 = dgvStockListExpired.Rows[i].Cells["BatchNoExpired"];
                    DataGridViewCell cell3 = dgvStockListExpired.Rows[i].Cells["UsefulDateExExpired"];

                    bool havedrg = false;
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        // Both keys must match as strings; a match on goods code alone does not
                        // mark the row.
                        if (ds.Tables[0].Rows[j]["GoodCode"].ToString().Equals(cell.Value.ToString()) && ds.Tables[0].Rows[j]["BatchNo"].ToString().Equals(cell2.Value.ToString()))
                        {
                            havedrg = true;
                            break;
                        }
                    }
                    if (cell != null && cell.Value != null && havedrg)
                    {
                        dgvStockListExpired.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                        // The row is deselected so the selection colour does not cover the
                        // highlight.
                        dgvStockListExpired.Rows[i].Selected = false;
                    }
                    // This runs after the pink check, so a row with an empty useful date ends up
                    // yellow even if it also matched.
                    if (cell3 == null || string.IsNullOrEmpty(cell3.Value.ToString()))
                    {
                        dgvStockListExpired.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvStockListExpired.Rows[i].Selected = false;
                    }
                }
            }
        }
        #endregion

        #region 近效期药品

        /// <summary>
        /// Switching from one option to another raises CheckedChanged on both radio buttons, so the
        /// search runs once for each.
        /// </summary>
        private void rbOverThree_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        private void rbOverSix_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        private void rbOverNine_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }


        private void rbRange_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            queryNear = "";
            try
            {
                lbTip.Visible = true;
                timeSpan1.Visible = false;

                // The options are tested in the order nine, three, six months. When none is
                // checked, the custom range from timeSpan1 is used, and that branch also admits
                // batches with no useful date.
                if (rbOverNine.Checked)
                {
                    // The window runs from the service's current time to nine months later, with
                    // both ends included as BETWEEN does.
                    queryNear += string.Format(" UsefulDate between '{0}' and '{1}' and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 )  and Status = 1  ", CommonService.GetInstance().GetNow(), CommonService.GetInstance().GetNow().AddMonths(9));
                    lbTip.Text = "当前近效期:9个月";
                }
                else if (rbOverThree.Checked)
                {
                    queryNear += string.Format(" UsefulDate between '{0}' and '{1}' and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 )  and Status = 1  ", CommonService.GetInstance().GetNow(), CommonService.GetInstance().GetNow().AddMonths(3));
                    lbTip.Text = "当前近效期:3个月";
                }
                else if (rbOverSix.Checked)
                {
                    queryNear += string.Format(" UsefulDate between '{0}' and '{1}' and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 ) and Status = 1  ", CommonService.GetInstance().GetNow(), CommonService.GetInstance().GetNow().AddMonths(6));
                    lbTip.Text = "当前近效期:6个月";
                }

                else
                {
                    timeSpan1.Visible = true;
                    // The dates come directly from the range control's two pickers. lbTip is
                    // hidden because no fixed month count applies.
                    queryNear += string.Format(" (UsefulDate between '{0}' and '{1}' or UsefulDate is null)  and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 )  and Status = 1 ", timeSpan1.dtpStartDate.Value, timeSpan1.dtpEndDate.Value);
                    lbTip.Visible = false;
                }


                // The near-expiry count is set only here, so later paging reuses it without
                // counting again.
                page_listNear.RecordCount = service.GetCountByMonth(queryNear);
                page_listNear.PageIndex = 1;
                dgvStockList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "查询失败!", ex, true);
            }
        }

        private void dgvStockList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other grids, this bind does not refresh RecordCount; it relies on the
                // value that btnSearch_Click or its caller stored.
                DataSet stockData = service.GetListStock(queryNear, page_listNear.PageIndex, page_listNear.PageSize,
                dgvStockListNear.Sort[0] + " " + dgvStockListNear.Sort[1]);
                dgvStockListNear.DataSource = stockData.Tables[0];
                page_listNear.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据绑定失败!", ex, true);
            }
        }


        private void btnExit2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void page_listNear_PageIndexChanged(object sender, EventArgs e)
        {
            dgvStockList_BindingDataSourceChanged(null, null);
        }

        private void btnReport2_Click(object sender, EventArgs e)
        {
            // Exports every batch matching queryNear, not just the current page.
            ReportExcel2(queryNear, dgvStockListNear, "近效期药品");
        }

        #endregion

        #region 养护对象

        //常规养护数据绑定
        private void dgvMTListP_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The cutoff is dt minus DrgInsptCTime months. For example, with 3, a batch
                // qualifies when its last routine maintenance is missing or at least three months
                // before dt, and its latest purchase is also at least three months before dt.
                DateTime time = dt.AddMonths(-Convert.ToInt32(Global.GetInstance().DrgInsptCTime));

                string querystr = "";
                querystr += String.Format(" (JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and (");
                querystr += String.Format(" {0} <= '{1}' ", "CommonMTDate", time);
                querystr += String.Format(" or CommonMTDate is null) and  ");
                querystr += String.Format("{0}<='{1}' and ", "JXC_Good_Batch.LatelyBuyTime", time);
                // The routine list covers CuringWay 1 only, and adds CuringWay 2 batches when
                // IsContainMajor is set.
                if (Global.GetInstance().IsContainMajor)
                {
                    querystr += string.Format(" (CuringWay = 2 or CuringWay = 1)   ");
                }
                else
                {
                    querystr += string.Format(" (CuringWay = 1)   ");
                }



                // Ordered by goods code. This list is not paged.
                DataSet mtdata = service.GetMTBatchList(querystr, " JXC_Good_Batch.GoodCode ");
                dgvMTListP.DataSource = mtdata.Tables[0];
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "巡查养护信息加载失败！", ex, true);
            }
        }

        //重点养护数据绑定
        private void dgvMTListE_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Key maintenance counts back DrgKeyCTime days, not months, and covers only
                // CuringWay 2.
                DateTime MajorMTDate = dt.AddDays(-Convert.ToInt32(Global.GetInstance().DrgKeyCTime));

                string querystr = "";
                querystr += String.Format(" (JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and  (");
                querystr += String.Format(" {0} <= '{1}' ", "MajorMTDate", MajorMTDate);
                querystr += String.Format(" or MajorMTDate is null ) and  ");
                querystr += String.Format(" {0}<='{1}' and ", "JXC_Good_Batch.LatelyBuyTime", MajorMTDate);
                querystr += String.Format(" CuringWay = 2  ");


                DataSet mtdata = service.GetMTBatchList(querystr, " JXC_Good_Batch.GoodCode ");
                dgvMTListE.DataSource = mtdata.Tables[0];
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "重点养护信息加载失败！", ex, true);
            }
        }
        //长时间摆放数据绑定
        private void dgvMTListL_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                string querystr = "";

                querystr += String.Format("(JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and   ");
                // TIMESTAMPDIFF(month, ...) counts whole months up to the database's NOW(), not up
                // to dt. For example, with LongTimeQ 6, the last purchase must be more than six
                // full months ago.
                querystr += String.Format(" (TIMESTAMPDIFF(month,JXC_Good_Batch.LatelyBuyTime, NOW())>{0}  )  and ", Global.GetInstance().LongTimeQ);

                // After that, either both maintenance dates must be older than the limit or both
                // must be null. A batch with exactly one null date matches neither branch, because
                // a comparison against null is not true.
                querystr += String.Format("(( (TIMESTAMPDIFF(month,JXC_Good_Batch.MajorMTDate, NOW())>{0}  )  and ", Global.GetInstance().LongTimeQ);
                querystr += String.Format("(TIMESTAMPDIFF(month,JXC_Good_Batch.CommonMTDate, NOW())>{0}  )) or ", Global.GetInstance().LongTimeQ);
                querystr += String.Format("(JXC_Good_Batch.MajorMTDate IS NULL AND JXC_Good_Batch.CommonMTDate IS NULL))");

                DataSet mtdata = service.GetMTBatchList(querystr, " JXC_Good_Batch.GoodCode ");
                dgvMTListL.DataSource = mtdata.Tables[0];
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "长时间摆放药品信息加载失败！", ex, true);
            }
        }
        #endregion
        #endregion

        #region 提示方法

        //库存超限数
        public  int GetStockWarnMaxCount()
        {
            // Counts active goods above their maximum, without text filters. A null maximum fails
            // the comparisons and drops out, as the tab's explicit not-null test does.
            string query;
            query = " state=1 ";
            query += " and (MaxStcQty!=0 and StkQty>MaxStcQty)";
            
            return service.GetCount(query);
        }

        //库存不足
        public int GetStockWarnMinCount()
        {
            // Same as the over-limit count, using the minimum and the reversed comparison.
            string query;
            query = " state=1 ";
            query += " and (MinStcQty!=0 and MinStcQty>StkQty)";

            return service.GetCount(query);
        }

        //是否近效期
        public bool IsVisible()
        {
            // The window lies strictly between dt and dt plus DrgCloseUsefulTime months. This
            // method overwrites queryNear and the tip label, so the near-expiry tab shows this
            // window until the user searches again.
            queryNear = String.Format(" jxc_good_batch.UsefulDate < '{0}' ", dt.AddMonths(Global.GetInstance().DrgCloseUsefulTime));
            lbTip.Visible = true;
            lbTip.Text = "当前近效期:" + Global.GetInstance().DrgCloseUsefulTime+"个月";
            queryNear += string.Format(" and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 )  and  Status = 1 and  jxc_good_batch.UsefulDate > '{0}' ", dt);
            // Counts through GetCountStock, the same counter IsExpired uses, rather than the
            // GetCountByMonth used by the tab.
            return service.GetCountStock(queryNear) > 0;
        }

        /// <summary>
        /// 是否过期药品
        /// </summary>
        public bool IsExpired()
        {
            // Uses the same expiry test as the expired tab, but measured from dt and without text
            // filters. It also stores the filter in queryExpired for the tab to reuse.
            queryExpired = String.Format(" jxc_good_batch.UsefulDate < '{0}' ", dt);
            queryExpired += " AND jxc_good_batch.UsefulDate !='0001-01-01' ";
            queryExpired += " and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 )  and  Status = 1 ";
            return service.GetCountStock(queryExpired) > 0;
        }

        #endregion

        /// <summary>
        /// 报表导出
        /// </summary>
        public void ReportExcel(string query, DataGridViewEx dataGridViewEx, string name)
        {
            // The file name is the sheet name followed by the date string of the service's current
            // time.
            string fileName = string.Format("{1}{0}", DataTypeConvert.datetime_to_datestring(new CommonService().GetNow()), name);
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is one-based, so the dialog opens with the .xls entry selected.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;
            DialogResult result = saveFileDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                string localFilePath = saveFileDialog.FileName.ToString();

                try
                {
                    // Fetches the full unpaged result through GetWarnDataSet, ordered as the grid
                    // currently is.
                    DataSet dataset = service.GetWarnDataSet(query, dataGridViewEx.Sort[0] + " " + dataGridViewEx.Sort[1]);
                    // DoEvents lets pending UI messages run after the dialog closes and before the
                    // export starts.
                    Application.DoEvents();
                    // The grid is passed along with the table. The exporter also receives both the
                    // suggested name and the path the user chose.
                    NPOIHelper.Export(dataset.Tables[0], fileName, saveFileDialog.FileName, dataGridViewEx);
                    // The success message appears only if the fetch and the export both complete;
                    // any exception goes to LogError instead.
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "报表导出失败!", ex, true);
                }
            }
        }
        /// <summary>
        /// 报表导出
        /// </summary>
        public void ReportExcel2(string query, DataGridViewEx dataGridViewEx, string name)
        {

            string fileName = name + DataTypeConvert.datetime_to_datestring(CommonService.GetInstance().GetNow());
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;
            DialogResult result = saveFileDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                string localFilePath = saveFileDialog.FileName.ToString();

                try
                {
                    DataSet dataset = new DataSet();
                    // Differs from ReportExcel only in where the data comes from: batch rows
                    // through GetStock, which the expired and near-expiry tabs use.
                    dataset = service.GetStock(query, dataGridViewEx.Sort[0] + " " + dataGridViewEx.Sort[1]);
                    Application.DoEvents();
                    NPOIHelper.Export(dataset.Tables[0], fileName, saveFileDialog.FileName, dataGridViewEx);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "报表导出失败!", ex, true);
                }
            }
        }


        //养护药品的总数（常规养护  与  重点养护  均含有同一药品-不合计-以下两个方法加载不同药品总数的显示）
        public int GetMTPCount()
        {
            // Unlike the routine grid binding, this count always includes CuringWay 1 and 2,
            // whatever IsContainMajor says.
            DateTime time = dt.AddMonths(-Convert.ToInt32(Global.GetInstance().DrgInsptCTime));

            string querystr = "";
            querystr += String.Format(" (JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and (");
            querystr += String.Format(" {0} <= '{1}' ", "CommonMTDate", time);
            querystr += String.Format(" or CommonMTDate is null) and  ");
            querystr += String.Format("{0}<='{1}' and ", "JXC_Good_Batch.LatelyBuyTime", time);
            querystr += string.Format(" (CuringWay = 2 or CuringWay = 1)   ");

            return service.GetMTCount(querystr, " JXC_Good_Batch.GoodCode ");
        }

        public int GetMTECount()
        {
            // Uses the same filter as the key maintenance grid, counting back in days.
            DateTime MajorMTDate = dt.AddDays(-Convert.ToInt32(Global.GetInstance().DrgKeyCTime));

            string querystr = "";
            querystr += String.Format(" (JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and  (");
            querystr += String.Format(" {0} <= '{1}' ", "MajorMTDate", MajorMTDate);
            querystr += String.Format(" or MajorMTDate is null ) and  ");
            querystr += String.Format("{0}<='{1}' and ", "JXC_Good_Batch.LatelyBuyTime", MajorMTDate);
            querystr += String.Format(" CuringWay = 2  ");

            return service.GetMTCount(querystr, " JXC_Good_Batch.GoodCode ");
        }
        /// <summary>
        /// 获取药品中长时间未摆放所有药品总数（包括常规及重点）
        /// </summary>
        public int GetMTLCount()
        {
            string querystr = "";
            querystr += "(JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and   ";
            // Uses the same long-standing filter as the grid binding, so the count covers the same
            // batches that list shows.
            querystr += String.Format(" (TIMESTAMPDIFF(month,JXC_Good_Batch.LatelyBuyTime, NOW())>{0}  ) and ", Global.GetInstance().LongTimeQ);

            querystr += String.Format("(( (TIMESTAMPDIFF(month,JXC_Good_Batch.MajorMTDate, NOW())>{0}  )  and ", Global.GetInstance().LongTimeQ);
            querystr += String.Format("(TIMESTAMPDIFF(month,JXC_Good_Batch.CommonMTDate, NOW())>{0}  )) or ", Global.GetInstance().LongTimeQ);
            querystr += String.Format("(JXC_Good_Batch.MajorMTDate IS NULL AND JXC_Good_Batch.CommonMTDate IS NULL))");


            return service.GetMTCount(querystr, " JXC_Good_Batch.GoodCode ");
        }

        #region 上传预警单
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Opens the upload dialog only when the shortage grid has a current row; nothing from
            // that row is passed to the dialog.
            if (dgvGoodMin.CurrentRow == null || dgvGoodMin.Rows.Count == 0)
            {
                return;
            }

            try
            {
	         Evsatra.Frm.CCSystem.CollaborativeCommerceSystem.frmUploadEarlyWarning fUpload = new Evsatra.Frm.CCSystem.CollaborativeCommerceSystem.frmUploadEarlyWarning();
                fUpload.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "加载上传预警单失败！", ex, true);
            }

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit dispose, then lets
            // the base form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
