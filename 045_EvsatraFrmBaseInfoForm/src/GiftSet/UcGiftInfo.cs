/*
 * Shows gift campaign records one page at a time in a grid, and handles adding, editing, enabling
 * or disabling, soft-deleting and viewing them, plus column setup. The filter controls are turned
 * into a SQL WHERE fragment held in query. Jxc_S_GiftMainService uses that fragment both to count
 * matches for the pager and to fetch one sorted page. Every fetch goes through
 * dgvExGiftInfo_BindingDataSourceChanged, which only loads while _firstEnter is true, so each
 * caller raises that flag around its call and clears it afterwards. Actions that change a record
 * reload through btnBSelect_Click, which rebuilds the filter and returns to page 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    public partial class UcGiftInfo : UserControl
    {
        Jxc_S_GiftMainService bill = new Jxc_S_GiftMainService();
        CommonService commonService = new CommonService();
        ComboBoxItemService BllCmbItem = new ComboBoxItemService();
        /// <summary>
        /// Raised by the consumption-detail button with the selected campaign's ID and the start
        /// and end dates from the date-span control; the host form subscribes to it to show the
        /// records.
        /// </summary>
        public Action<string, DateTime, DateTime> QueryRecordMain;


        /// <summary>
        /// Gate for the fetch handler. It is true only for the short span in which a caller wants a
        /// page loaded, and false at all other times.
        /// </summary>
        private bool _firstEnter;
        /// <summary>
        /// WHERE fragment shared by GetMainCount and GetMainList. Paging reuses the last built
        /// value, so edits to the filter controls take effect only after the query button rebuilds
        /// it.
        /// </summary>
        string query = "";
        public UcGiftInfo()
        {
            InitializeComponent();
        }

        public void LoadMain()
        {
            try
            {
                // The column layout is stored under the key "UcGiftInfo_dgvExGiftInfo".
                // btnBSetCol_Click builds the same key from the grid's name, so a saved layout is
                // applied again here on load.
                StyleSet.SetDataGridView(dgvExGiftInfo);
                frmSetDgvCol.RefreshCoulums(dgvExGiftInfo, "UcGiftInfo_dgvExGiftInfo",StyleSet.dgvWidth_Emb);  

                // Each combo lists Text and shows it, and binds Value. btnBSelect_Click treats
                // index 0 as "no filter", so the first item of each list means any value.
                cbGiftState.DataSource = BllCmbItem.GetGiftState(0);
                cbGiftState.DisplayMember = "Text";
                cbGiftState.ValueMember = "Value";

                cbGiftLevel.DataSource = BllCmbItem.GetGiftLevel(0);
                cbGiftLevel.DisplayMember = "Text";
                cbGiftLevel.ValueMember = "Value";

                cbGiftType.DataSource = BllCmbItem.GetGiftType(0);
                cbGiftType.DisplayMember = "Text";
                cbGiftType.ValueMember = "Value";

                var dtSer = commonService.GetNow();
                // The default window runs from three months before to one month after the time
                // returned by GetNow. End is set before start.
                ucQDS.dtBEnd.Value = dtSer.AddMonths(1);
                ucQDS.dtBStart.Value = dtSer.AddMonths(-3);

                // Kept false while the filter, count and sort are set up, so no
                // BindingDataSourceChanged raised during setup fetches a page early.
                _firstEnter = false;

                // Start is inclusive and end is exclusive. Both dates are formatted by
                // datetime_to_datestring and quoted as SQL literals.
                query = string.Format(" gMain.GiftStartTime >= '{0}' and  gMain.GiftStartTime< '{1}' "
                  , ucQDS.dtBStart.Value.datetime_to_datestring()
                  , ucQDS.dtBEnd.Value.datetime_to_datestring()
                  );

                // The record count must be set before the first page loads, so the pager can work
                // out its pages.
                pagemain.RecordCount = bill.GetMainCount(query);

                // The sort is read back by the fetch handler as "field direction". With these
                // values the page is ordered by "CreateTime desc".
                dgvExGiftInfo.Sort = new string[] { "CreateTime", "desc" };
                SetBtnState();
                _firstEnter = true;
                dgvExGiftInfo_BindingDataSourceChanged(null, null);
              
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "加载满赠活动设置列表失败！", ex, true);
            }
            // Runs after the catch as well, so the gate is closed again even when loading throws.
            _firstEnter = false;

        }
        /// <summary>
        /// Sets the enable/disable button's caption from the current row. A state of 1 offers "禁用"
        /// (disable); any other state, including 2, offers "启用" (enable). With no rows or no model,
        /// the caption is left unchanged.
        /// </summary>
        private void SetBtnState()
        {
            try
            {
                if (dgvExGiftInfo.Rows.Count > 0)
                {
                    var m = dgvExGiftInfo.GetModelByRow<jxc_s_giftmain>(dgvExGiftInfo.CurrentRow);
                    if (m != null)
                    {
                        if (m.GiftState == 1)
                        {
                            btnBEnable.Text = "禁用";
                        }
                        else
                        {
                            btnBEnable.Text = "启用";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "加载满赠活动设置列表失败！", ex, true);
            }
        }

        private void UcGiftInfo_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            // Only these four editing buttons follow the global permission flag. Viewing details,
            // consumption detail, column setup and querying stay available.
            LoadMain();
            btnBAdd.Enabled = Global.Instance.GiftSetButtonEnable;
            btnBDel.Enabled = Global.Instance.GiftSetButtonEnable;
            btnBEdit.Enabled = Global.Instance.GiftSetButtonEnable;
            btnBEnable.Enabled = Global.Instance.GiftSetButtonEnable;

        }

        private void btnBAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is queried again however the dialog closes, so a cancelled add still
                // resets the view to page 1.
                Form f = new frmGiftEdit();
                f.ShowDialog();

                btnBSelect_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "满赠活动新增失败!", ex, true);
            }
        }

        private void btnBEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvExGiftInfo.Rows.Count > 0)
                {
                    var m = dgvExGiftInfo.GetModelByRow<jxc_s_giftmain>(dgvExGiftInfo.CurrentRow);

                    // A campaign the service reports as used cannot be edited. The edit form opens
                    // only for unused ones, with FrmType 2 and the row's model.
                    if (bill.GetGiftMainIsUsed(m.ID))
                    {
                        CommonUtil.ShowInformation("满赠活动已使用，不能修改！");
                        return;
                    }
                    frmGiftEdit f = new frmGiftEdit() { FrmType = 2,Model = m };
                    f.ShowDialog();
                    btnBSelect_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "修改活动失败!", ex, true);
            }
        }

        private void btnBEnable_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns only when the grid has no rows and no selected rows.
                if (dgvExGiftInfo.Rows.Count <= 0 && !(dgvExGiftInfo.SelectedRows.Count > 0))
                {
                    return;
                }
                jxc_s_giftmain m = dgvExGiftInfo.GetModelByRow<jxc_s_giftmain>(dgvExGiftInfo.CurrentRow);
                string str = "";
                // State 0 becomes 1. Any other value, including 2 for a deleted record, becomes 0,
                // so a deleted campaign can be switched back to the disabled state through this
                // button.
                if (m.GiftState==0)
                {
                    m.GiftState=1;
                    str = "启用";
                }
                else
                {
                    m.GiftState=0;
                    str = "禁用";
                }
                // The modifier ID, user name and local time are written onto the model, and the
                // row is saved through Update.
                m.ModifyID = Global.Instance.UserInfo.ID;
                m.ModifyTime = System.DateTime.Now;
                m.ModifyName = Global.Instance.UserInfo.UserName;

                if (bill.Update(m))
                {
                    CommonUtil.ShowInformation("满赠活动" + str + "成功！");
                    btnBSelect_Click(null, null);
                }
                else
                {
                    CommonUtil.ShowInformation("满赠活动" + str + "失败！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "活动操作失败!", ex, true);
            }
        }

        private void btnBDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvExGiftInfo.Rows.Count > 0)
                {
                    var m = dgvExGiftInfo.GetModelByRow<jxc_s_giftmain>(dgvExGiftInfo.CurrentRow);
                    // Deleting is a soft delete. The row is kept with GiftState set to 2, which
                    // the cell formatter shows as "删除", and it is saved through the same Update
                    // used for enabling.
                    m.GiftState = 2;
                    m.ModifyID = Global.Instance.UserInfo.ID;
                    m.ModifyTime = System.DateTime.Now;
                    m.ModifyName = Global.Instance.UserInfo.UserName;
                    if (bill.Update(m))
                    {
                        CommonUtil.ShowInformation("满赠活动删除成功！");
                        btnBSelect_Click(null, null);
                    }
                    else
                    {
                        CommonUtil.ShowInformation("满赠活动删除失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "删除活动失败!", ex, true);
            }
        }

        private void btnBSeeDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvExGiftInfo.Rows.Count > 0)
                {
                    var m = dgvExGiftInfo.GetModelByRow<jxc_s_giftmain>(dgvExGiftInfo.CurrentRow);
                    // FrmType 3 opens the same edit form used by add and edit. Nothing is reloaded
                    // afterwards.
                    frmGiftEdit f = new frmGiftEdit() { FrmType = 3, Model = m };
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "满赠详细信息出错!", ex, true);
            }
        }

        private void btnSellDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvExGiftInfo.Rows.Count > 0)
                {
                    var m = dgvExGiftInfo.GetModelByRow<jxc_s_giftmain>(dgvExGiftInfo.CurrentRow);
                    // If no handler is attached, the null-conditional call does nothing. The date
                    // span passed is the one now in the controls, not necessarily the one used by
                    // the last query.
                    QueryRecordMain?.Invoke(m.ID, ucQDS.dtBStart.Value, ucQDS.dtBEnd.Value);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "满赠消费详细信息出错!", ex, true);
            }
        }

        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol f = new frmSetDgvCol(dgvExGiftInfo);
                f.OuterDgvName = "UcGiftInfo_" + dgvExGiftInfo.Name;

                DialogResult dia = f.ShowDialog();
                if (dia == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvExGiftInfo, f.OuterDgvName,StyleSet.dgvWidth_Emb);  
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "列设置出错!", ex, true);
            }
        }

        private void btnBSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter is rebuilt from scratch each time, so removing a text or combo filter
                // really drops it.
                query = string.Format(" gMain.GiftStartTime >= '{0}' and  gMain.GiftStartTime< '{1}' "
                 , ucQDS.dtBStart.Value.datetime_to_datestring()
                 , ucQDS.dtBEnd.Value.datetime_to_datestring()
                 );

                if (!string.IsNullOrWhiteSpace(txtGiftIDName.Text.Trim()))
                {
                    // Single quotes are doubled for the SQL literal. For example, ab'c becomes
                    // ab''c. The text matches the ID exactly or any part of the name.
                    string giftIdName = txtGiftIDName.Text.Trim().Replace("'", "''");
                    query += " and (gMain.ID = '" + giftIdName + "' or gMain.GiftName like '%" + giftIdName + "%') ";
                }

                if (!string.IsNullOrWhiteSpace(txtBGiftGood.Text.Trim()))
                {
                    string giftGood = txtBGiftGood.Text.Trim().Replace("'", "''");
                    // The goods text is matched as a substring of any of five goods columns. A
                    // campaign qualifies if any of those columns matches.
                    query += " and (gList.Goodcode like '%" + giftGood + "%' or gList.GoodStdCode like '%" + giftGood + "%' or gList.GoodBarCode like '%" + giftGood + "%' or gList.GoodName like '%" + giftGood + "%' or gList.ProductName like '%" + giftGood + "%') ";
                }
                if (cbGiftState.SelectedIndex > 0)
                {
                    // The value is added without quotes, so the combo Values are expected to be
                    // numeric. For example, state 1 adds " and gMain.GiftState = 1 ".
                    query += string.Format(" and gMain.GiftState = {0} ", cbGiftState.SelectedValue);
                }
                if (cbGiftType.SelectedIndex > 0)
                {
                    query += string.Format(" and gMain.GiftType = {0} ", cbGiftType.SelectedValue);
                }
                if (cbGiftLevel.SelectedIndex > 0)
                {
                    query += string.Format(" and gMain.GiftLevel = {0} ", cbGiftLevel.SelectedValue);
                }



                pagemain.RecordCount = bill.GetMainCount(query);
                // The flag is raised before PageIndex is reset. If that reset raises
                // PageIndexChanged, the handler sees the flag and skips its own fetch, so page 1
                // is loaded once, by the next call.
                this._firstEnter = true;
                pagemain.PageIndex = 1;
                dgvExGiftInfo_BindingDataSourceChanged(null, null);
              
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "满赠活动查询失败!", ex, true);
            }
            // The gate is closed after the catch too, so a failed query doesn't leave later grid
            // events fetching.
            this._firstEnter = false;
        }

        private void dgvExGiftInfo_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "选择行出错!", ex, true);
            }
        }

        private void dgvExGiftInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // The handler checks only that a data row was clicked, not a header, and then runs the
            // same path as the details button.
            btnBSeeDetail_Click(null, null);
        }

        private void dgvExGiftInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvExGiftInfo.Rows.Count > 0)
                {
                    // Conversion depends on the column's bound property, not its position, so it
                    // still works after columns are reordered or hidden.
                    string proname = dgvExGiftInfo.Columns[e.ColumnIndex].DataPropertyName;
                    if (proname == "GiftState")
                    {
                        if (int.TryParse(e.Value?.ToString() ?? "", out int v))
                        {
                            switch (v)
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
                                    // States other than 0, 1 and 2 are shown as the raw number.
                                    e.Value = v;
                                    break;
                            }
                        }
                    }
                    else if (proname == "GiftType")
                    {
                        if (int.TryParse(e.Value?.ToString() ?? "", out int v))
                        {
                            // Only 0 maps to "减免金额"; every other integer shows "赠送礼品".
                            e.Value = v == 0 ? (object)"减免金额" : (object)"赠送礼品";
                        }
                    }
                    else if (proname == "GiftLevel")
                    {
                        // The level list is fetched again for each formatted cell, and matched by
                        // comparing Value and the cell as strings. A level with no match keeps its
                        // raw value.
                        var r = BllCmbItem.GetGiftLevel(0).FirstOrDefault(s => (s.Value?.ToString() ?? "") == (e.Value?.ToString() ?? ""));
                        if (r != null)
                        {
                            e.Value = r.Text;
                        }
                    }
                    else if (proname == "GiftIsEach")
                    {
                        // Only text that bool.TryParse accepts, such as True or False, is turned
                        // into 是 or 否. Other values are left as they are.
                        if (bool.TryParse(e.Value?.ToString() ?? "", out bool v))
                        {
                            e.Value = v ? (object)"是" : (object)"否";
                        }
                    }
                    else if (proname == "GiftIsMember")
                    {
                        if (bool.TryParse(e.Value?.ToString() ?? "", out bool v))
                        {
                            e.Value = v ? (object)"是" : (object)"否";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "单元格值格式出错!", ex, true);
            }
        }

        /// <summary>
        /// Loads one page only while _firstEnter is true. LoadMain, btnBSelect_Click and
        /// pagemain_PageIndexChanged raise the flag around their own call, so a
        /// BindingDataSourceChanged raised by the grid at any other time fetches nothing.
        /// </summary>
        private void dgvExGiftInfo_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this._firstEnter)
                {
                    return;
                }
                // The page number and size come from the pager, and the order from the grid's
                // two-element Sort array. For example, {"CreateTime","desc"} gives "CreateTime
                // desc".
                List<jxc_s_giftmain> _listMain = bill.GetMainList(this.query, this.pagemain.PageIndex, this.pagemain.PageSize, dgvExGiftInfo.Sort[0] + " " + dgvExGiftInfo.Sort[1]);
                dgvExGiftInfo.DataSource = _listMain;

                // The pager's buttons are refreshed after each bind, so previous and next reflect
                // the new page.
                pagemain.SetBtnState();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "数据绑定出错!", ex, true);
            }
        }

        private void pagemain_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The handler loads only when no other caller holds the gate. That covers page
                // changes made through the pager itself. A reset made by btnBSelect_Click while
                // its flag is raised is left to that method.
                if (!_firstEnter)
                {
                    _firstEnter = true;
                    dgvExGiftInfo_BindingDataSourceChanged(null, null);
                    _firstEnter = false;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(typeof(UcGiftInfo).FullName, "分页改变页出错!", ex, true);
            }

        }

     
      


    }
}
