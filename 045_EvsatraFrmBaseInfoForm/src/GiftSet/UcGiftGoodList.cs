/*
 * Shows gift-promotion goods in a paged, read-only grid, filtered by activity start date, activity
 * ID or name, gift goods text and activity state. Load and the query button each rebuild one SQL
 * condition string in the query field. They then ask the service for the matching record count to
 * size the pager, and load a page through the binding handler. The _firstEnter flag gates that
 * handler: it loads only while the flag is true, and each caller raises the flag just before the
 * load and clears it afterwards. Cell formatting turns stored codes into display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.DrugCode;
using Evsatra.Base.DBUtility;


namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    public partial class UcGiftGoodList : UserControl
    {
        public UcGiftGoodList()
        {
            InitializeComponent();
        }
        private Jxc_S_GiftMainService bill = new Jxc_S_GiftMainService();
        /// <summary>
        /// Grid binding events that arrive while this is false return without loading, and page
        /// events that arrive while it is true skip their own load, so an explicit load runs the
        /// query only once.
        /// </summary>
        private bool _firstEnter = false;
        private ComboBoxItemService BllCmbItem = new ComboBoxItemService();
        private CommonService commonService = new CommonService();
        /// <summary>
        /// WHERE fragment shared by the count query and the page query. Only Load and the query
        /// button rebuild it, so paging keeps the last submitted filters even if the inputs have
        /// been edited since.
        /// </summary>
        private string query = "";

        #region 
        private void UcGiftGoodList_Load(object sender, EventArgs e)
        {
            try
            {
                // Avoids service and database calls while the control is hosted in the designer.
                if (this.DesignMode)
                {
                    return;
                }
                StyleSet.SetDataGridView(dgvExGiftGoodList);
                // This key matches the one the column dialog saves under ("UcGiftGoodList_" plus
                // the grid name), so a saved column layout is applied on load.
                frmSetDgvCol.RefreshCoulums(dgvExGiftGoodList, "UcGiftGoodList_dgvExGiftGoodList", StyleSet.dgvWidth_Emb);
                //状态下拉框
                cbGiftState.DataSource = BllCmbItem.GetGiftState(0);
                cbGiftState.DisplayMember = "Text";
                cbGiftState.ValueMember = "Value";

                DateTime nowDate = commonService.GetNow();
                // The default window starts three months before the current time and ends one
                // month after it, four months in all.
                ucQDS.dtBEnd.Value = nowDate.AddMonths(1);
                ucQDS.dtBStart.Value = nowDate.AddMonths(-3);
                _firstEnter = false;
                query = string.Format(" gMain.GiftStartTime >= '{0}' and  gMain.GiftStartTime< '{1}' ",
                DataTypeConvert.datetime_to_datestring(ucQDS.dtBStart.Value),
                DataTypeConvert.datetime_to_datestring(ucQDS.dtBEnd.Value));
                // The count is set before the first page is loaded so the pager knows how many
                // pages exist.
                pagemain.RecordCount = bill.GetGiftGoodsListCount(query);
                // Default order is newest created first; the two parts are joined into "CreateTime
                // desc" when a page is fetched.
                dgvExGiftGoodList.Sort = new string[] { "CreateTime", "desc" };
                _firstEnter = true;
                dgvExGiftGoodList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().ToString(), "加载满赠赠品商品失败！", ex, true);
            }
            // Placed after the try/catch so the flag is cleared even when loading throws.
            _firstEnter = false;
        }

        /// <summary>
        /// Doubles single quotes, so O'Neil becomes O''Neil and the text stays inside its quoted
        /// literal. % and _ are passed through, so they still act as LIKE wildcards.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        private void btnBSelect_Click(object sender, EventArgs e)
        {
            try
            {
                query = string.Format(" gMain.GiftStartTime >= '{0}' and  gMain.GiftStartTime< '{1}' ",
                DataTypeConvert.datetime_to_datestring(ucQDS.dtBStart.Value),
                DataTypeConvert.datetime_to_datestring(ucQDS.dtBEnd.Value));
                if (!string.IsNullOrWhiteSpace(txtGiftIDName.Text.Trim()))
                {
                    // The ID must match exactly, while the activity name matches anywhere as a
                    // substring.
                    query += " and (gMain.ID = '" + EscapeSql(txtGiftIDName.Text.Trim()) + "' " +
                        "or gMain.GiftName like '%" + EscapeSql(txtGiftIDName.Text.Trim()) + "%') ";
                }
                if (!string.IsNullOrWhiteSpace(txtBGiftGood.Text.Trim()))
                {
                    // One search text is matched as a substring against five goods columns: code,
                    // standard code, barcode, goods name and product name.
                    query += " and (gGood.Goodcode like '%" + EscapeSql(txtBGiftGood.Text.Trim()) + "%' " +
                        "or gGood.GoodStdCode like '%" + EscapeSql(txtBGiftGood.Text.Trim()) + "%' " +
                        "or gGood.GoodBarCode like '%" + EscapeSql(txtBGiftGood.Text.Trim()) + "%' " +
                        "or gGood.GoodName like '%" + EscapeSql(txtBGiftGood.Text.Trim()) + "%' " +
                        "or gGood.ProductName like '%" + EscapeSql(txtBGiftGood.Text.Trim()) + "%') ";
                }
                // Selecting the first entry adds no state filter. The selected value is inserted
                // unquoted as a number.
                if (cbGiftState.SelectedIndex > 0)
                {
                    query += string.Format(" and gMain.GiftState = {0} ", cbGiftState.SelectedValue);//0禁用1启用2删除
                }
                pagemain.RecordCount = bill.GetGiftGoodsListCount(query);
                _firstEnter = true;
                // Returns to page 1 because the new count may have fewer pages. With the flag
                // already set, any page event raised here does not load on its own.
                pagemain.PageIndex = 1;
                dgvExGiftGoodList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().ToString(), "查询满赠赠送商品失败！", ex, true);
            }
            _firstEnter = false;
        }

        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmd = new frmSetDgvCol(dgvExGiftGoodList);
                // Must stay equal to the key used in Load, or saved settings would not be picked
                // up on the next load.
                frmd.OuterDgvName = "UcGiftGoodList_" + dgvExGiftGoodList.Name;
                DialogResult msgRe = frmd.ShowDialog();
                if (msgRe == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvExGiftGoodList, frmd.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().ToString(), "列设置出错!", ex, true);
            }
        }

        private void dgvExGiftGoodList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_firstEnter)
                {
                    return;
                }
                // Page number and size come from the pager, and the sort is sent as "column
                // direction".
                List<jxc_s_giftgoods_IO> listUser = bill.GetGiftGoodsList(query, pagemain.PageIndex, pagemain.PageSize, dgvExGiftGoodList.Sort[0] + " " + dgvExGiftGoodList.Sort[1]);
                dgvExGiftGoodList.DataSource = listUser;
                pagemain.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().ToString(), "数据绑定出错!", ex, true);
            }
        }

        private void pagemain_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Page changes made by the user arrive with the flag false, so the flag is raised
                // only for this one load.
                if (!_firstEnter)
                {
                    _firstEnter = true;
                    dgvExGiftGoodList_BindingDataSourceChanged(null, null);
                    _firstEnter = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().ToString(), "分页改变页出错!", ex, true);
            }
        }

        private void dgvExGiftGoodList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvExGiftGoodList.Rows.Count > 0)
                {
                    // Matches on the bound property name, not the column name, so it is unaffected
                    // by how columns are named or reordered.
                    string columnsName = dgvExGiftGoodList.Columns[e.ColumnIndex].DataPropertyName;
                    if (columnsName == "GoodType")
                    {
                        var goodsTypeValue = dgvExGiftGoodList.Rows[e.RowIndex].Cells["GoodType"].Value;
                        if (goodsTypeValue != null)
                        {
                            // A null cell value is left as it is; otherwise the number is mapped
                            // to a type name.
                            e.Value = Global.GetGoodTypeName(Convert.ToInt32(goodsTypeValue));
                        }
                    }
                    if (columnsName == "IsCanRetail")
                    {
                        bool isCanRetail;
                        // Values that do not parse as true or false keep their original display.
                        if (bool.TryParse(e.Value?.ToString() ?? "", out isCanRetail))
                        {
                            e.Value = isCanRetail ? "是" : "否";
                        }
                    }
                    if (columnsName == "GiftState")
                    {
                        int giftState;
                        if (int.TryParse(e.Value?.ToString() ?? "", out giftState))
                        {
                            // Values outside 0 to 2 keep their number, so 3 displays as 3.
                            e.Value = giftState == 0 ? "禁用" : giftState == 1 ? "启用" : giftState == 2 ? "删除" : (object)giftState;
                        }
                    }
                    if (columnsName == "GiftType")
                    {
                        int giftType;
                        if (int.TryParse(e.Value?.ToString() ?? "", out giftType))
                        {
                            // Every parsed value other than 0 shows the gift label, so 5 shows the
                            // same text as 1.
                            e.Value = giftType == 0 ? "减免金额" : "赠送礼品";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().ToString(), "列格式化出错!", ex, true);
            }
        }
        #endregion
    }
}
