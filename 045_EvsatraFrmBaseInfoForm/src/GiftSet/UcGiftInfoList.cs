/*
 * Shows a paged, sortable list of gift activities and their goods, filtered by start-time window,
 * activity ID or name, goods text and activity state. Load and the search button each rebuild the
 * shared WHERE fragment in query, ask the service for the total count to size the pager, then
 * fetch one page through the binding handler. The _firstEnter flag gates that handler: it fetches
 * only while the flag is true. Callers raise the flag around their own explicit fetch and clear it
 * afterwards, and page-change events raised while it is true do nothing. Cell formatting turns
 * stored codes into display text.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.CommonCrl;
using System.Collections.Generic;

namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    public partial class UcGiftInfoList : UserControl
    {
        Jxc_S_GiftMainService bill = new Jxc_S_GiftMainService();
        Evsatra.Common.SysCommon.ComboBoxItemService BllCmbItem = new Evsatra.Common.SysCommon.ComboBoxItemService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// WHERE fragment shared by the count and page fetches; it keeps the last filter, so page
        /// changes reuse it until the next search or load.
        /// </summary>
        string query = "";
        public UcGiftInfoList()
        {
            InitializeComponent();

        }
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcGiftInfoList_Load(object sender, EventArgs e)
        {
            try
            {
                // Skips service calls and binding when the control is hosted in the designer.
                if (this.DesignMode)
                {
                    return;
                }
                StyleSet.SetDataGridView(dgvExGiftListInfo);
                // The column layout key here must match the one btnBSetCol_Click saves under, so
                // saved column settings apply on load.
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvExGiftListInfo, "UcGiftInfoList_dgvExGiftListInfo", StyleSet.dgvWidth_Emb);
                cbGiftState.DataSource = BllCmbItem.GetGiftState(0); ;
                cbGiftState.DisplayMember = "Text";
                cbGiftState.ValueMember = "Value";
                // The default window runs from three months before server time to one month after
                // it.
                var now = commonService.GetNow();
                ucQDS.dtBEnd.Value = now.AddMonths(1);
                ucQDS.dtBStart.Value = now.AddMonths(-3);
                // Keeps binding suppressed while the count and sort are set, so the only fetch is
                // the explicit one below.
                _firstEnter = false;
                // Start bound is inclusive and end bound exclusive, both written as quoted date
                // strings.
                query = string.Format(" gMain.GiftStartTime >= '{0}' and  gMain.GiftStartTime< '{1}' ", DataTypeConvert.datetime_to_datestring(ucQDS.dtBStart.Value), DataTypeConvert.datetime_to_datestring(ucQDS.dtBEnd.Value));
                pagemain.RecordCount = bill.GetGiftListCount(query);
                // Newest CreateTime first; the binding handler joins the two entries into
                // "CreateTime desc".
                this.dgvExGiftListInfo.Sort = new string[] { "CreateTime", "desc" };
                _firstEnter = true;
                dgvExGiftListInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.UcGiftInfoList", "加载满赠指定商品失败！", ex, true);
            }
            // Placed after the try/catch so the flag drops even when loading throws.
            _firstEnter = false;
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSelect_Click(object sender, EventArgs e)
        {
            try
            {
                query = string.Format(" gMain.GiftStartTime >= '{0}' and  gMain.GiftStartTime< '{1}' ", DataTypeConvert.datetime_to_datestring(ucQDS.dtBStart.Value), DataTypeConvert.datetime_to_datestring(ucQDS.dtBEnd.Value));
                // The activity ID must match exactly, while the name only needs to contain the
                // text.
                if (!string.IsNullOrWhiteSpace(txtGiftIDName.Text.Trim()))
                {
                    query += " and (gMain.ID = '" + SqlSafe(txtGiftIDName.Text.Trim()) + "' or gMain.GiftName like '%" + SqlSafe(txtGiftIDName.Text.Trim()) + "%') ";
                }
                if (!string.IsNullOrWhiteSpace(txtBGiftGood.Text.Trim()))
                {
                    // The goods text is matched as a substring against five goods columns, any one
                    // being enough.
                    query += " and (gList.Goodcode like '%" + SqlSafe(txtBGiftGood.Text.Trim()) + "%' or gList.GoodStdCode like '%" + SqlSafe(txtBGiftGood.Text.Trim()) + "%' or gList.GoodBarCode like '%" + SqlSafe(txtBGiftGood.Text.Trim()) + "%' or gList.GoodName like '%" + SqlSafe(txtBGiftGood.Text.Trim()) + "%' or gList.ProductName like '%" + SqlSafe(txtBGiftGood.Text.Trim()) + "%') ";
                }
                // Index 0 adds no state filter; any other selection puts its value into the query
                // unquoted.
                if (cbGiftState.SelectedIndex > 0)
                {
                    query += string.Format(" and gMain.GiftState = {0} ", cbGiftState.SelectedValue);
                }
                this.pagemain.RecordCount = bill.GetGiftListCount(query);
                // The flag is raised before PageIndex is reset, so a PageIndexChanged raised by
                // that reset skips its own fetch and only the call below loads data.
                _firstEnter = true;
                this.pagemain.PageIndex = 1;
                dgvExGiftListInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.UcGiftInfoList", "查询满赠指定商品失败！", ex, true);
            }
            // Cleared after the try/catch so a failed search does not leave binding enabled.
            _firstEnter = false;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlSafe(string value)
        {
            // Doubles each single quote so the text stays inside a quoted SQL literal, e.g. ab'c
            // becomes ab''c.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 列设置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds the same key Load uses ("UcGiftInfoList_" plus the grid name), so
                // settings saved here are the ones reapplied on later loads.
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol setData = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(this.dgvExGiftListInfo); setData.OuterDgvName = "UcGiftInfoList_" + this.dgvExGiftListInfo.Name;
                DialogResult dr = setData.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Columns are reapplied only when the dialog returns OK; cancelling leaves the
                    // grid as it was.
                    Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvExGiftListInfo, setData.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.UcGiftInfoList", "列设置出错!", ex, true);
            }
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGiftListInfo_BindingDataSourceChanged(object sender, EventArgs e)
        {

            try
            {
                // Returns unless a caller has raised the flag, so events fired while the count,
                // sort or page are being set cause no fetch.
                if (!_firstEnter)
                {
                    return;
                }
                // Page number and size come from the pager and order from the grid's Sort pair,
                // e.g. {"CreateTime","desc"} gives "CreateTime desc".
                List<jxc_s_giftlist_IO> data = bill.GetGiftList(query, this.pagemain.PageIndex, this.pagemain.PageSize, this.dgvExGiftListInfo.Sort[0] + " " + this.dgvExGiftListInfo.Sort[1]);
                this.dgvExGiftListInfo.DataSource = data;
                this.pagemain.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.UcGiftInfoList", "数据绑定出错!", ex, true);
            }
        }
        /// <summary>
        /// 页数事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagemain_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_firstEnter) //第一次进来的时候，先不调用数据刷新事件，因为进来的时候，列表事件已经触发过了，否则会重复刷新数据
                {
                    // Reached when the user changes page: the flag is raised just long enough for
                    // the binding handler to fetch the new page.
                    _firstEnter = true;
                    dgvExGiftListInfo_BindingDataSourceChanged(null, null);
                    _firstEnter = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.UcGiftInfoList", "分页改变页出错!", ex, true);
            }
        }

        /// <summary>
        /// True only while a caller wants the binding handler to fetch; false between user actions.
        /// </summary>
        private bool _firstEnter = false; //第一次加载事件
        /// <summary>
        /// 进行数据格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGiftListInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Formatting is skipped when the grid has no rows.
                if (this.dgvExGiftListInfo.Rows.Count > 0)
                {
                    string col = this.dgvExGiftListInfo.Columns[e.ColumnIndex].DataPropertyName;
                    if (col == "GoodType")
                    {
                        // Read from the row's GoodType cell rather than e.Value; a null value
                        // leaves the cell unchanged.
                        object _goodType = this.dgvExGiftListInfo.Rows[e.RowIndex].Cells["GoodType"].Value;
                        if (_goodType != null)
                        {
                            e.Value = Global.GetGoodTypeName(Convert.ToInt32(_goodType));
                        }
                    }
                    else if (col == "IsCanRetail")
                    {
                        // Only text that parses as a boolean is replaced; null becomes "" and
                        // fails to parse, so the raw value stays.
                        if (bool.TryParse(e.Value?.ToString() ?? "", out bool boolValue))
                        {
                            e.Value = boolValue ? "是" : "否";
                        }
                    }
                    else if (col == "GiftState")
                    {
                        if (int.TryParse(e.Value?.ToString() ?? "", out int state))
                        {
                            // Known codes get labels; an unknown code such as 7 is shown as the
                            // number 7.
                            switch (state)
                            {
                                case 0:
                                    e.Value = "禁用";
                                    break;
                                case 1:
                                    e.Value = "启用";
                                    break;
                                case 2:
                                    e.Value = "删除";
                                    break;
                                default:
                                    e.Value = state;
                                    break;
                            }
                        }
                    }
                    else if (col == "GiftType")
                    {
                        if (int.TryParse(e.Value?.ToString() ?? "", out int giftType))
                        {
                            // Code 0 shows the amount-reduction label, and any other integer, e.g.
                            // 3, shows the gift label.
                            e.Value = giftType == 0 ? "减免金额" : "赠送礼品";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.UcGiftInfoList", "列格式化出错!", ex, true);
            }
        }
    }
}
