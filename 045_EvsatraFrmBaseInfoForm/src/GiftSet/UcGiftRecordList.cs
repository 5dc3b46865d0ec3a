/*
 * Shows gift-promotion consumption records in a paged grid, filtered by a sale date range and
 * optional text fields. The Load handler and the search button each build a SQL condition into the
 * shared query field, store its total row count in the pager, and then call the binding handler,
 * which fetches one page using that condition, the pager's index and size, and the grid's sort
 * pair. The _firstEnter flag gates the binding handler: only calls made while the flag is raised
 * fetch data. The page-change handler reloads only when the flag is clear. CellFormatting turns
 * coded columns into display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    public partial class UcGiftRecordList : UserControl
    {
        /// <summary>
        /// Passed to ErrorHandler.LogError in every catch block so logged errors name this control.
        /// </summary>
        private const string LogSource = "Evsatra.Frm.BaseInfoForm.GiftSet.UcGiftRecordList";
        /// <summary>
        /// Supplies both the record count for the pager and each page of records.
        /// </summary>
        Jxc_S_GiftMainService bill = new Jxc_S_GiftMainService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// While false, dgvExGiftRecordList_BindingDataSourceChanged returns without fetching.
        /// Callers raise it around a deliberate reload and clear it afterwards.
        /// </summary>
        private bool _firstEnter = false;//进入了窗体
        /// <summary>
        /// Holds the condition from the last search, so paging and re-binding keep the same filter
        /// until the next search rebuilds it.
        /// </summary>
        private string query = "";
        public UcGiftRecordList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询根据销售单号
        /// </summary>
        /// <param name="saleNo"></param>
        /// <param name="dtStartTime"></param>
        /// <param name="dtEndTime"></param>
        public void QueryGiftRecordListBySaleNo(string saleNo, DateTime dtStartTime, DateTime dtEndTime)
        {
            try
            {
                ucQDS.dtBEnd.Value = dtEndTime;
                ucQDS.dtBStart.Value = dtStartTime;
                // Runs the same path as the search button. Passing null sender and args works
                // because btnBSelect_Click does not read them.
                txtBSaleNo.Text = saleNo;
                //查询
                btnBSelect_Click(null, null);
            }
            catch (Exception ex)
            {
                // Only failures while presetting the controls reach here; btnBSelect_Click catches
                // and logs its own errors.
                ErrorHandler.LogError(LogSource, "查询满赠活动消费明细失败！", ex, true);
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void UcGiftRecordList_Load(object sender, EventArgs e)
        {
            try
            {
                // Skips service calls when the control is hosted by the designer.
                if (this.DesignMode) return;

                //样式
                StyleSet.SetDataGridView(dgvExGiftRecordList);
                //列设置
                frmSetDgvCol.RefreshCoulums(dgvExGiftRecordList, "UcGiftRecordList_dgvExGiftRecordList", StyleSet.dgvWidth_Emb);

                //默认显示最近三个月
                DateTime now = commonService.GetNow();
                // The end is set one month ahead and the start three months back. For a current
                // date of 15 May, the range is 15 Feb to 15 Jun. The query compares with < on the
                // end, so the end date itself is excluded.
                ucQDS.dtBEnd.Value = now.AddMonths(1);
                ucQDS.dtBStart.Value = now.AddMonths(-3);
                _firstEnter = false;
                // On first load, only the date condition is used and the text filters are ignored.
                query = string.Format(" gRecordMain.SaleTime >= '{0}' and  gRecordMain.SaleTime< '{1}' ", DataTypeConvert.datetime_to_datestring(ucQDS.dtBStart.Value), DataTypeConvert.datetime_to_datestring(ucQDS.dtBEnd.Value));
                pagemain.RecordCount = bill.GetGiftRecordListCount(query);
                // Sets the sort before binding, because the binding handler joins Sort[0] and
                // Sort[1] into "SaleTime desc".
                dgvExGiftRecordList.Sort = new string[] { "SaleTime", "desc" };
                _firstEnter = true;
                dgvExGiftRecordList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogSource, "加载满赠活动消费明细列表失败！", ex, true);
            }
            // Cleared after the try/catch, so an exception during loading cannot leave the gate
            // raised.
            _firstEnter = false;
        }

        /// <summary>
        /// SQL文本转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so the value stays inside a quoted SQL literal; for example,
            // O'Brien becomes O''Brien. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the condition from scratch, so filters from an earlier search are
                // dropped.
                query = string.Format(" gRecordMain.SaleTime >= '{0}' and  gRecordMain.SaleTime< '{1}' ", DataTypeConvert.datetime_to_datestring(ucQDS.dtBStart.Value), DataTypeConvert.datetime_to_datestring(ucQDS.dtBEnd.Value));

                //赠送活动
                if (!string.IsNullOrWhiteSpace(txtGiftIDName.Text.Trim()))
                {
                    // Matches the activity by exact ID or by a substring of its name.
                    query += " and (gMain.ID = '" + SqlText(txtGiftIDName.Text.Trim()) + "' or gMain.GiftName like '%" + SqlText(txtGiftIDName.Text.Trim()) + "%') ";
                }
                if (!string.IsNullOrWhiteSpace(txtBGiftGood.Text.Trim()))
                {
                    // A substring match on any one of the five goods fields selects the record.
                    query += " and (gRecordGood.Goodcode like '%" + SqlText(txtBGiftGood.Text.Trim())
                        + "%' or gRecordGood.GoodStdCode like '%" + SqlText(txtBGiftGood.Text.Trim())
                        + "%' or gRecordGood.GoodBarCode like '%" + SqlText(txtBGiftGood.Text.Trim())
                        + "%' or gRecordGood.GoodName like '%" + SqlText(txtBGiftGood.Text.Trim())
                        + "%' or gRecordGood.ProductName like '%" + SqlText(txtBGiftGood.Text.Trim()) + "%') ";
                }
                //销售单号
                if (!string.IsNullOrWhiteSpace(txtBSaleNo.Text.Trim()))
                {
                    // The sale number must match exactly, unlike the other text filters.
                    query += " and gRecordMain.SaleNo='" + SqlText(txtBSaleNo.Text.Trim()) + "' ";
                }
                //赠送会员
                if (!string.IsNullOrWhiteSpace(txtEGiftMemberID.Text.Trim()))
                {
                    query += " and (gRecordMain.GiftMemberID like '%" + SqlText(txtEGiftMemberID.Text.Trim())
                        + "%' or memb.Name like '%" + SqlText(txtEGiftMemberID.Text.Trim()) + "%') ";
                }

                // The count is taken before paging, so the pager can work out its page total for
                // the new condition.
                pagemain.RecordCount = bill.GetGiftRecordListCount(query);
                _firstEnter = true;
                // The flag is raised before this assignment, so any PageIndexChanged it triggers
                // is skipped and the single load happens in the next call.
                pagemain.PageIndex = 1;
                dgvExGiftRecordList_BindingDataSourceChanged(null, null);
                _firstEnter = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogSource, "查询满赠活动消费明细失败！", ex, true);
            }
        }

        /// <summary>
        /// 设置列
        /// </summary>
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(dgvExGiftRecordList);
                // This key matches the one Load passes to RefreshCoulums, because the grid's Name
                // is dgvExGiftRecordList.
                frm.OuterDgvName = "UcGiftRecordList_" + dgvExGiftRecordList.Name;
                var dialog = frm.ShowDialog();
                if (dialog == System.Windows.Forms.DialogResult.OK)
                {
                    //刷新列
                    frmSetDgvCol.RefreshCoulums(dgvExGiftRecordList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogSource, "列设置出错!", ex, true);
            }
        }

        /// <summary>
        /// 数据绑定改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGiftRecordList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_firstEnter) return;
                // Page index and size come from the pager, so this method returns only the rows
                // for the current page.
                List<jxc_s_giftrecord_list_IO> listRecord = bill.GetGiftRecordList(query, pagemain.PageIndex, pagemain.PageSize, dgvExGiftRecordList.Sort[0] + " " + dgvExGiftRecordList.Sort[1]);
                dgvExGiftRecordList.DataSource = listRecord;
                // Updates the pager buttons after the new page is bound.
                pagemain.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogSource, "数据绑定出错!", ex, true);
            }
        }

        /// <summary>
        /// 翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagemain_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A clear flag means the page change came from the user. A programmatic reset with
                // the flag raised is left to its caller to load.
                if (!_firstEnter)
                {
                    _firstEnter = true;
                    dgvExGiftRecordList_BindingDataSourceChanged(null, null);
                    _firstEnter = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogSource, "分页改变页出错!", ex, true);
            }
        }

        private void dgvExGiftRecordList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Formatting is skipped while the grid has no rows.
                if (dgvExGiftRecordList.Rows.Count > 0)
                {
                    String columnName = dgvExGiftRecordList.Columns[e.ColumnIndex].DataPropertyName;
                    if (columnName == "GoodType")
                    {
                        // Reads the raw cell value and maps the integer code through
                        // Global.GetGoodTypeName; a null value is left unchanged.
                        var goodTypeVal = dgvExGiftRecordList.Rows[e.RowIndex].Cells["GoodType"].Value;
                        if (goodTypeVal != null)
                        {
                            e.Value = Global.GetGoodTypeName(Convert.ToInt32(goodTypeVal));
                        }
                    }

                    else if (columnName == "IsCanRetail")
                    {
                        //是否允许零售
                        bool isCan;
                        // bool.TryParse accepts "True" or "False" regardless of case. Any other
                        // text is displayed unchanged.
                        if (bool.TryParse(e.Value?.ToString() ?? "", out isCan))
                        {
                            e.Value = isCan ? "是" : "否";
                        }
                    }

                    else if (columnName == "GiftState")
                    {
                        //赠送状态
                        int giftState;
                        if (int.TryParse(e.Value?.ToString() ?? "", out giftState))
                        {
                            switch (giftState)
                            {
                                case 0:     e.Value = "禁用"; break;
                                case 1:     e.Value = "启用"; break;
                                case 2:     e.Value = "删除"; break;
                                // Codes outside 0 to 2 are displayed as the bare number.
                                default:    e.Value = giftState; break;
                            }
                        }
                    }

                    else if (columnName == "GiftType")
                    {
                        //赠送类型
                        int giftType;
                        if (int.TryParse(e.Value?.ToString() ?? "", out giftType))
                        {
                            // A value of 0 means an amount reduction; any other integer is shown
                            // as a gift.
                            e.Value = giftType == 0 ? "减免金额" : "赠送礼品";
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogSource, "列格式化出错!", ex, true);
            }
        }
    }
}
