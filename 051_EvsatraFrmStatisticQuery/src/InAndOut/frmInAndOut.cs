/*
 * Lists the stock movements of one good within a date range, one page at a time, and lets the user
 * open a movement's detail, view its MonCode list, total the movements by type and export the
 * grid. A search builds a type filter into the query field, asks the service for the record count,
 * puts the pager back on page 1 and starts BindData on a thread-pool thread. Paging reruns the
 * same binding with the stored filter. BindData reads the control values on the UI thread, fetches
 * one page into the list field and has FillData bind it to the grid. The good code box is resolved
 * when the user leaves it or through a picker dialog, and a search will not run while the box is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SaleDetail;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.TrdDetail;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;

namespace Evsatra.Frm.StatisticQuery.InAndOut
{
    /// <summary>
    /// 商品进出情况报表窗体
    /// </summary>
    public partial class frmInAndOut : Form
    {
        /// <summary>
        /// Service behind every data call here: counts, pages, totals, good lookups, MonCode lists
        /// and the single-movement models opened on double-click.
        /// </summary>
        InAndOutService bll = new InAndOutService();
        /// <summary>
        /// Supplies the items for the "void" lookup editor in the auto filter row.
        /// </summary>
        ComboBoxItemService BLLCmbItem = new ComboBoxItemService();
        /// <summary>
        /// Filter on dataTable.void built by the last search; empty means all types. Paging and
        /// setSum reuse it unchanged, so changing the type combo has no effect on them until the
        /// user searches again.
        /// </summary>
        private string query = "";//查询条件
        /// <summary>
        /// True from construction until Load runs; while it is true, pager page changes do not
        /// start a binding.
        /// </summary>
        private bool firstEnter;//窗体初始化使用
        /// <summary>
        /// Becomes true on the first search and stays true, so BindData reports an empty result
        /// only after the user has searched.
        /// </summary>
        private bool isQuery = false;//查询使用
        /// <summary>
        /// Holds the current page of results; BindData writes it on the pool thread and FillData
        /// reads it on the UI thread.
        /// </summary>
        private DataSet list = new DataSet();//结果集
        /// <summary>
        /// Column name and direction, set in Load to InStkNo ascending and joined as "
        /// dataTable.InStkNo asc" for both the page query and the totals. It stays null until Load
        /// sets it, and BindData and setSum index into it.
        /// </summary>
        private string[] sort;//排序

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmInAndOut()
        {
            // Set before InitializeComponent, so a PageIndexChanged raised while the designer code
            // sets up the pager is ignored.
            firstEnter = true;
            InitializeComponent();
        }

        /// <summary>
        /// 重新绑定数据源
        /// </summary>
        private void gridControlDataSourceChanged()
        {
            // This catch covers only failures to start the asynchronous call; exceptions thrown
            // inside BindData reach the EndInvoke in the callback instead.
            try
            {
                GetData rn = new GetData(BindData);
                // BindData runs its query on a thread-pool thread and does not block the UI. The
                // controls are only touched on the UI thread; its errors are shown there too.
                rn.BeginInvoke(delegate(IAsyncResult ar)
                {
                    try
                    {
                        rn.EndInvoke(ar);
                    }
                    catch (Exception ex)
                    {
                        // A form closed while its query ran has nothing left to show the error on.
                        if (!this.IsDisposed) this.BeginInvoke((MethodInvoker)delegate
                        {
                            ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品进出情况明细绑定失败！", ex, true);
                        });
                    }
                }, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品进出情况明细绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// 页码触发时的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Page changes rebind with the stored query, sort and current control values; the
            // record count is not fetched again.
            if (!this.firstEnter)
            {
                gridControlDataSourceChanged();
            }
        }
        private void gridControlData_Click(object sender, EventArgs e)
        {
            // The panel is reloaded only while the MonCode box is checked; with no rows it keeps
            // its previous list.
            if (chkMonCode.Checked)
            {
                if (gridViewData.RowCount > 0)
                {
                    // The first selected row's InStkNo is the key passed to GetMonList.
                    int[] rows = gridViewData.GetSelectedRows();
                    if (gridViewData.GetRowCellValue(rows[0], "InStkNo") != null)
                    {
                        List<JXC_Trd_MonCode> list = new List<JXC_Trd_MonCode>();
                        list = bll.GetMonList(gridViewData.GetRowCellValue(rows[0], "InStkNo").ToString());
                        ucMonCode1.dgvMonCode.DataSource = list;
                    }
                }
            }
        }
        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControlData_DoubleClick(object sender, EventArgs e)
        {
            // Opens the detail dialog that matches the first selected row's "void" value, loading
            // its model by InStkNo: "2" opens a sale, "0" a purchase, "1" a goods return and "3" a
            // retail return. Any other value, or a null model from the service, opens nothing.
            if (gridViewData.RowCount > 0)
            {
                int[] rows = gridViewData.GetSelectedRows();
                if (gridViewData.GetRowCellValue(rows[0], "void") != null)
                {
                    //零售
                    if (gridViewData.GetRowCellValue(rows[0], "void").ToString().Equals("2"))
                    {
                        JXC_Trd_SaleMain m = new JXC_Trd_SaleMain();
                        m = bll.GetModelSaleMain(gridViewData.GetRowCellValue(rows[0], "InStkNo").ToString());
                        if (m != null)
                        {
                            frmSaleMainDetail frm = new frmSaleMainDetail();
                            frm.model = m;
                            frm.ShowDialog();
                        }
                    }
                    //进货
                    else if (gridViewData.GetRowCellValue(rows[0], "void").ToString().Equals("0"))
                    {
                        JXC_Trd_BuyMain m = new JXC_Trd_BuyMain();
                        m = bll.GetModelBuyMain(gridViewData.GetRowCellValue(rows[0], "InStkNo").ToString());
                        if (m != null)
                        {
                            frmBuyInDetail frm = new frmBuyInDetail();
                            frm.Model = m;
                            frm.ShowDialog();
                        }
                    }
                    //货品退回
                    else if (gridViewData.GetRowCellValue(rows[0], "void").ToString().Equals("1"))
                    {
                        JXC_Trd_RtnOutMain m = new JXC_Trd_RtnOutMain();
                        m = bll.GetModelRtnOut(gridViewData.GetRowCellValue(rows[0], "InStkNo").ToString());
                        if (m != null)
                        {
                            frmRtnOutDetail frm = new frmRtnOutDetail();
                            frm.Model = m;
                            frm.ShowDialog();
                        }
                    }
                    //零售退回
                    else if (gridViewData.GetRowCellValue(rows[0], "void").ToString().Equals("3"))
                    {
                        JXC_Trd_RtnInMain m = new JXC_Trd_RtnInMain();
                        m = bll.GetModelRtnIn(gridViewData.GetRowCellValue(rows[0], "InStkNo").ToString());
                        if (m != null)
                        {
                            frmRtnInDetail frm = new frmRtnInDetail();
                            frm.Model = m;
                            frm.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 格式化进出类型列的显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewData_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Only the "void" column is translated, from its stored number to a type name; for
                // example 3 shows 零售退回. Null, DBNull and numbers outside 0 to 6 keep the grid's
                // default text.
                if (e.Column.FieldName == "void")
                {
                    if (e.Value != null && e.Value != DBNull.Value)
                    {
                        switch (Convert.ToInt32(e.Value))
                        {
                            case 0:
                                e.DisplayText = "进货";
                                break;
                            case 1:
                                e.DisplayText = "货品退回";
                                break;
                            case 2:
                                e.DisplayText = "零售";
                                break;
                            case 3:
                                e.DisplayText = "零售退回";
                                break;
                            case 4:
                                e.DisplayText = "报损";
                                break;
                            case 5:
                                e.DisplayText = "报益";
                                break;
                            case 6:
                                e.DisplayText = "盘点";
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A value that cannot be converted to int throws inside the switch; it is logged
                // here so the grid keeps painting.
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "格式化显示数据出错!", ex, false);
            }
        }

        /// <summary>
        /// 当窗体加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInAndOut_Load(object sender, EventArgs e)
        {
            try
            {
                // From here on, page changes from the pager start a binding.
                this.firstEnter = false;
                // Index 0 is 全部, so a search with the default selection adds no type filter.
                cbStyle.SelectedIndex = 0;

                // Applies the saved column layout stored under "Query_dgvInAndOutList", the same
                // key btnSetColumn_Click saves under.
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, "Query_dgvInAndOutList", StyleSet.dgvWidth_Emb);
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }

                // The MonCode column is hidden whenever the layout contains it; the codes are
                // shown in the ucMonCode1 panel instead.
                if (gridViewData.Columns["MonCode"] != null)
                {
                    gridViewData.Columns["MonCode"].Visible = false;
                }

                // Both ends of the default range come from this one reading: the end is one day
                // after it and the start one month before it.
                DateTime now = CommonService.GetInstance().GetNow();
                timeSpan1.dtpEndDate.Value = now.AddDays(1);
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                this.lblGoodInfo.Text = "";
                this.lblError.Text = "";
                sort = new string[] { "InStkNo", "asc" };
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        /// <summary>
        /// Dev表格绑定下拉框
        /// </summary>
        private void BandingLookUpEdit()
        {
            // Turns on the filter row and gives the "void" column a lookup over the GetvoidDev
            // items, so the filter row offers type names instead of raw numbers. It runs again
            // after every layout refresh in btnSetColumn_Click.
            gridViewData.OptionsView.ShowAutoFilterRow = true;
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> ls = BLLCmbItem.GetvoidDev();
            RepositoryItemLookUpEdit cmb = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, cmb, "void", 8, ls);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The trimmed text must be non-empty; a code that only has spaces is rejected too.
            if (this.txtGoodCode.Text.ToString().Trim() == "")
            {
                CommonUtil.ShowInformation("商品编码为空!");
                return;
            }

            try
            {
                // The filter is rebuilt from scratch each time. Each combo index maps to one
                // TrdType member, and index 7, the last item 盘点, falls to the final else.
                this.query = "";
                this.isQuery = true;

                //类型
                if (cbStyle.SelectedIndex != 0)
                {
                    if (cbStyle.SelectedIndex == 1)//进货
                        this.query += string.Format(" dataTable.void = '{0}' ", (int)TrdType.BuyInStock);
                    else if (cbStyle.SelectedIndex == 2)//货品退回
                        this.query += string.Format(" dataTable.void = '{0}' ", (int)TrdType.BuyRtnStock);
                    else if (cbStyle.SelectedIndex == 3)//零售
                        this.query += string.Format(" dataTable.void = '{0}' ", (int)TrdType.Sale);
                    else if (cbStyle.SelectedIndex == 4)//零售退回
                        this.query += string.Format(" dataTable.void = '{0}' ", (int)TrdType.SaleRtnStock);
                    else if (cbStyle.SelectedIndex == 5)//报损
                        this.query += string.Format(" dataTable.void = '{0}' ", (int)TrdType.BaoSun);
                    else if (cbStyle.SelectedIndex == 6)//报益
                        this.query += string.Format(" dataTable.void = '{0}' ", (int)TrdType.BaoYi);
                    else//盘点
                        this.query += string.Format(" dataTable.void = '{0}' ", (int)TrdType.CheckStock);
                }

                // The count uses the same filter, code and dates that BindData passes to GetList,
                // so the pager's page count matches the pages it fetches. The page index goes back
                // to 1 before binding, so every new search starts at the first page.
                this.page_list.RecordCount = bll.GetCount(this.query, this.txtGoodCode.Text.ToString().Trim(), timeSpan1.dtpStartDate.Value, timeSpan1.dtpEndDate.Value);
                this.page_list.PageIndex = 1;

                gridControlDataSourceChanged();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 显示统计信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStatictis_Click(object sender, EventArgs e)
        {
            // Totals are fetched only on this button, not after each search, so the labels can lag
            // behind the grid.
            this.setSum();
        }

        /// <summary>
        /// 导出到EXCEL按钮的响应事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // Only an empty box is refused here; the text is used untrimmed in the file name.
            if (string.IsNullOrEmpty(this.txtGoodCode.Text))
            {
                System.Windows.Forms.MessageBox.Show("商品编码为空!"); return;
            }
            // The suggested name joins the code, 进出情况, the start date, 到 and the end date, each
            // date formatted by datetime_to_datestring.
            string FileName_save = this.txtGoodCode.Text.ToString() + "进出情况" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the Excel 2003 (*.xls) entry.
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = FileName_save;

            DialogResult dr = sfd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                XlsExportOptions options = new XlsExportOptions();
                // Only names ending in .xlsx, in any letter case, get the 2007 format; every other
                // extension, .et included, is written as xls. The export holds what the grid is
                // bound to, which is the current page.
                if (sfd.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(sfd.FileName);
                else gridControlData.ExportToXls(sfd.FileName);
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 设置列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            // The dialog edits this grid's columns and saves them under the key Load reads. On OK
            // the layout is reapplied and, if the filter row is enabled, the lookup editor is
            // bound again.
            frmSetDgvCol f = new frmSetDgvCol(this.gridViewData, true);
            f.OuterDgvName = "Query_dgvInAndOutList";
            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulumsDev(this.gridViewData, f.OuterDgvName, StyleSet.dgvWidth_Emb);
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }
            }
        }

        /// <summary>
        /// 显示监管码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMonCode_CheckedChanged(object sender, EventArgs e)
        {
            // Checking shows the panel and loads the codes of the first selected row; unchecking
            // only hides it and leaves the old list in place.
            if (this.chkMonCode.Checked)
            {
                this.ucMonCode1.Visible = true;
                if (gridViewData.RowCount > 0)
                {
                    int[] rows = gridViewData.GetSelectedRows();
                    if (gridViewData.GetRowCellValue(rows[0], "InStkNo") != null)
                    {
                        List<JXC_Trd_MonCode> list = new List<JXC_Trd_MonCode>();
                        list = bll.GetMonList(gridViewData.GetRowCellValue(rows[0], "InStkNo").ToString());
                        ucMonCode1.dgvMonCode.DataSource = list;
                    }
                }
            }
            else
            {
                this.ucMonCode1.Visible = false;
            }
        }

        /// <summary>
        /// 统计查询条件下的信息并显示
        /// </summary>
        public void setSum()
        {
            // Counts and amounts for the four types that are totalled; types 4 to 6 are not
            // counted.
            int BuyCount = 0;
            decimal BuySum = 0;
            int RtnOutCount = 0;
            decimal RtnOutSum = 0;
            int SaleCount = 0;
            decimal SaleSum = 0;
            int RtnInCount = 0;
            decimal RtnInSum = 0;

            // Queries again over the whole date range with the last search's filter and sort, so
            // the totals are not limited to the current page the way the grid footer is.
            DataSet ds = bll.GetSumInfoByGoodCode(this.query, this.txtGoodCode.Text.ToString().Trim(), " dataTable." + sort[0] + " " + sort[1], timeSpan1.dtpStartDate.Value, timeSpan1.dtpEndDate.Value);

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string type = ds.Tables[0].Rows[i]["void"].ToString();
                if (type == null)
                {
                    continue;
                }
                // Example: rows typed "0", "0" and "2" with TotalAmt 10, 5 and 3 give BuyCount 2,
                // BuySum 15, SaleCount 1 and SaleSum 3.
                if (type.Equals("0"))
                {
                    BuyCount += 1;
                    BuySum += Convert.ToDecimal(ds.Tables[0].Rows[i]["TotalAmt"]);
                }
                else if (type.Equals("1"))
                {
                    RtnOutCount += 1;
                    RtnOutSum += Convert.ToDecimal(ds.Tables[0].Rows[i]["TotalAmt"]);
                }
                else if (type.Equals("2"))
                {
                    SaleCount += 1;
                    SaleSum += Convert.ToDecimal(ds.Tables[0].Rows[i]["TotalAmt"]);
                }
                else if (type.Equals("3"))
                {
                    RtnInCount += 1;
                    RtnInSum += Convert.ToDecimal(ds.Tables[0].Rows[i]["TotalAmt"]);
                }
            }

            // The labels shown follow the combo's current index, not the index of the last search,
            // and a zero count or sum is shown blank. Index 0 fills all four pairs; each of
            // indices 1 to 3 fills only its own pair.
            if (cbStyle.SelectedIndex == 0)
            {
                lblBuyCount.Text = BuyCount == 0 ? "" : BuyCount.ToString();
                lblBuySum.Text = BuySum == 0 ? "" : BuySum.ToString();
                lblRtnOutCount.Text = RtnOutCount == 0 ? "" : RtnOutCount.ToString();
                lblRtnOutSum.Text = RtnOutSum == 0 ? "" : RtnOutSum.ToString();
                lblSaleCount.Text = SaleCount == 0 ? "" : SaleCount.ToString();
                lblSaleSum.Text = SaleSum == 0 ? "" : SaleSum.ToString();
                lblRtnInCount.Text = RtnInCount == 0 ? "" : RtnInCount.ToString();
                lblRtnInSum.Text = RtnInSum == 0 ? "" : RtnInSum.ToString();
            }
            else if (cbStyle.SelectedIndex == 1)
            {
                lblBuyCount.Text = BuyCount == 0 ? "" : BuyCount.ToString();
                lblBuySum.Text = BuySum == 0 ? "" : BuySum.ToString();
                lblRtnOutCount.Text = "";
                lblRtnOutSum.Text ="";
                lblSaleCount.Text = "";
                lblSaleSum.Text = "";
                lblRtnInCount.Text = "";
                lblRtnInSum.Text = "";
            }
            else if (cbStyle.SelectedIndex == 2)
            {
                lblBuyCount.Text ="";
                lblBuySum.Text = "";
                lblRtnOutCount.Text = RtnOutCount == 0 ? "" : RtnOutCount.ToString();
                lblRtnOutSum.Text = RtnOutSum == 0 ? "" : RtnOutSum.ToString();
                lblSaleCount.Text ="";
                lblSaleSum.Text = "";
                lblRtnInCount.Text = "";
                lblRtnInSum.Text = "";
            }
            else if (cbStyle.SelectedIndex == 3)
            {
                lblBuyCount.Text = "";
                lblBuySum.Text = "";
                lblRtnOutCount.Text ="";
                lblRtnOutSum.Text ="";
                lblSaleCount.Text = SaleCount == 0 ? "" : SaleCount.ToString();
                lblSaleSum.Text = SaleSum == 0 ? "" : SaleSum.ToString();
                lblRtnInCount.Text = "";
                lblRtnInSum.Text ="";
            }
            else
            {
                // Every index from 4 up lands here and shows only the retail-return pair.
                lblBuyCount.Text ="";
                lblBuySum.Text ="";
                lblRtnOutCount.Text ="";
                lblRtnOutSum.Text = "";
                lblSaleCount.Text = "";
                lblSaleSum.Text = "";
                lblRtnInCount.Text = RtnInCount == 0 ? "" : RtnInCount.ToString();
                lblRtnInSum.Text = RtnInSum == 0 ? "" : RtnInSum.ToString();
            }
        }

        /// <summary>
        /// 索引输入商品编码失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            // Resolves what was typed into a single good, or hands it to the picker when more than
            // one good matches.
            List<JXC_Good_BaseInfo> list = new List<JXC_Good_BaseInfo>();
            string filter = "";

            if (!String.IsNullOrEmpty(this.txtGoodCode.Text))
            {
                // GoodCode and GoodBarCode match by prefix, DoCode anywhere in the value and ApvNo
                // by suffix; the text goes through CommonUtil.InputText for each part.
                filter += String.Format(" (GoodCode like '{0}%'", CommonUtil.InputText(this.txtGoodCode.Text));
                filter += String.Format(" or DoCode like '%{0}%'", CommonUtil.InputText(this.txtGoodCode.Text));
                filter += String.Format(" or ApvNo like '%{0}'", CommonUtil.InputText(this.txtGoodCode.Text));
                filter += String.Format(" or GoodBarCode like '{0}%')   ", CommonUtil.InputText(this.txtGoodCode.Text));
            }
            else
            {
                // Empty text yields a filter that is never true, so no good is returned and the
                // zero-match branch clears the box and shows the error.
                filter = "0 = 1 ";
            }

            list = this.bll.GetGoodList(filter, " GoodCode ");
            if (list.Count == 1)
            {
                // The typed text is replaced by the matching good's GoodCode, which is what the
                // search then sends.
                this.txtGoodCode.Text = list[0].GoodCode;
                this.lblGoodInfo.ForeColor = Color.Red;
                this.lblGoodInfo.Text = list[0].GoodName + "//" + list[0].Style + "//" + list[0].Factory;
            }
            else if (list.Count > 1)
            {
                // The picker receives the typed text as its keyword and sets the box itself.
                btnGoodCode_Click(null, null);
            }
            else
            {
                this.txtGoodCode.Text = "";
                this.lblError.Text = "无此商品！";
                this.lblError.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 打开查询窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                // State 5 and the keyword are set before the dialog opens.
                Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood view = new Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood();
                view.State = 5;//停用模式
                view.filter = this.txtGoodCode.Text;//关键字
                // Cancelling, like picking nothing, clears the box and shows the error, so a
                // search cannot run with the unresolved text.
                if (view.ShowDialog() == DialogResult.OK)
                {
                    if (view.Model != null)
                    {
                        this.txtGoodCode.Text = view.Model.GoodCode;
                        this.lblGoodInfo.ForeColor = Color.Red;
                        this.lblGoodInfo.Text = view.Model.GoodName + "//" + view.Model.Style + "//" + view.Model.Factory;
                        this.lblError.Text = "";
                    }
                    else
                    {
                        this.txtGoodCode.Text = "";
                        this.lblError.Text = "无此商品！";
                        this.lblError.ForeColor = Color.Red;
                    }
                }
                else
                {
                    this.txtGoodCode.Text = "";
                    this.lblError.Text = "无此商品！";
                    this.lblError.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "选择商品失败!", ex, true);
            }
        }

        /// <summary>
        /// Signature BindData is started through with BeginInvoke.
        /// </summary>
        public delegate void GetData();//代理绑定表格

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            // These locals are filled inside the UI-thread Invoke below, because BindData runs on
            // a pool thread. Invoke waits until the delegate has run, so they are set before
            // GetList uses them.
            string goodCode = null;
            DateTime startDate = DateTime.MinValue, endDate = DateTime.MinValue;
            int pageIndex = 0, pageSize = 0;
            this.Invoke((MethodInvoker)delegate
            {
                goodCode = this.txtGoodCode.Text.ToString().Trim();
                startDate = timeSpan1.dtpStartDate.Value;
                endDate = timeSpan1.dtpEndDate.Value;
                pageIndex = page_list.PageIndex;
                pageSize = page_list.PageSize;
            });
            // query and sort are read straight from the fields, so they are the values left by the
            // last search and by Load.
            list = bll.GetList(query, pageIndex, pageSize, " dataTable." + sort[0] + " " + sort[1], goodCode, startDate, endDate);

            // FillData runs inside this Invoke, on the UI thread, so it takes its direct branch.
            this.Invoke((MethodInvoker)delegate
            {
                FillData();
                page_list.SetBtnState();
                // An empty page gives a message only after a search; paging before any search
                // stays silent.
                if (list.Tables[0].Rows.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            });
        }

        public delegate void FillGrid();//代理获取数据集

        /// <summary>
        /// 填充表格数据
        /// </summary>
        public void FillData()
        {
            // If called from the pool thread, it re-posts itself to the UI thread without waiting.
            // The DataSource is only set on the UI thread.
            if (gridControlData.InvokeRequired)
            {
                // Posts FillData to the UI thread and returns without waiting for it.
                FillGrid fillgrid = new FillGrid(FillData);
                this.BeginInvoke(fillgrid);
            }
            else
            {
                this.gridControlData.DataSource = list.Tables[0];
            }
        }
    }
}
