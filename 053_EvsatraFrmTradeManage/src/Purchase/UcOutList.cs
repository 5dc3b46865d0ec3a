/*
 * Builds a filtered, paged and sortable list of outbound detail rows and shows it in dgvPurList.
 * Every search path (quick search, date-range change, Enter in the goods-code box, advanced query)
 * writes one SQL condition string into the query field. It then resets the pager and calls
 * dgvPurList_BindingDataSourceChanged, which fetches the current page with that condition and the
 * grid's Sort pair. Export and page changes reuse whatever condition was last stored. LoadList
 * must run first: it applies column settings, sets the default range and sort, and attaches the
 * advanced-query callback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcOutList : UserControl
    {
        /// <summary>
        /// Hover hint shown over column headers; its delays are set in the constructor and it is
        /// driven by the CellMouseEnter and CellMouseLeave handlers.
        /// </summary>
        ToolTip toolTipColumnsSort = new ToolTip();

        /// <summary>
        /// Current SQL condition, shared by paging, binding and export; each search replaces it
        /// entirely rather than appending to the previous one.
        /// </summary>
        string query = "";
        /// <summary>
        /// Page changes rebind only while this is false; LoadList resets it to false.
        /// </summary>
        bool firstEnter = false;

        JXC_Trd_OutService purchaseService = new JXC_Trd_OutService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();

        /// <summary>
        /// Goods codes resolved from txtGoodCode when it loses focus; when non-empty, the search
        /// matches these as prefixes instead of using the raw text.
        /// </summary>
        List<string> goodCodes = new List<string>();

        public UcOutList()
        {
            InitializeComponent();
            // Grid cell tooltips are turned off so they do not compete with toolTipColumnsSort
            // over the headers.
            dgvPurList.ShowCellToolTips = false;
            this.toolTipColumnsSort.AutoPopDelay = 2000;
            this.toolTipColumnsSort.InitialDelay = 5000;
            this.toolTipColumnsSort.ReshowDelay = 500;
            this.toolTipColumnsSort.ShowAlways = true;
        }

        private void UcPurchaseList_Load(object sender, EventArgs e)
        {
        }

        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                // The start bound is inclusive and the end bound is EndDate plus one day with a
                // strict '<', so rows on the chosen end day are included.
                this.query = string.Format(" PurTime >= '{0}' and  PurTime< '{1}' ", DataTypeConvert.datetime_to_datestring(this.tsPurTime.StartDate), DataTypeConvert.datetime_to_datestring(this.tsPurTime.EndDate.AddDays(1)));
                if (!string.IsNullOrEmpty(this.txtPurNo.Text.Trim())) this.query += string.Format(" and PurNo like '%{0}%' ", CommonUtil.InputText(this.txtPurNo.Text.Trim()));
                if (!string.IsNullOrEmpty(this.txtGoodName.Text.Trim())) this.query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(this.txtGoodName.Text.Trim()));
                if (!string.IsNullOrEmpty(this.txtFactory.Text.Trim())) this.query += string.Format("  and Factory like '%{0}%' ", CommonUtil.InputText(this.txtFactory.Text.Trim()));
                // Supplier text is matched two ways: against getPY of the supplier name with ASCII
                // and full-width parentheses stripped, or against the plain name.
                if (!string.IsNullOrEmpty(this.txtSupplier.Text.Trim())) this.query += string.Format("  and (getPY(REPLACE(REPLACE(REPLACE(REPLACE(JXC_Trd_OutList.SupplierName,')',''),'(',''),'（',''),'）','')) like '%{0}%' or JXC_Trd_OutList.SupplierName like '%{0}%')  ", CommonUtil.InputText(this.txtSupplier.Text.Trim()));
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()) || this.goodCodes.Count > 0)
                {
                    if (this.goodCodes.Count > 0)
                    {
                        // Builds an OR group of prefix matches. For codes A1 and B2 it first
                        // yields "and (  GoodCode like 'A1%' or GoodCode like 'B2%' or".
                        this.query += "and ( ";
                        foreach (string str in goodCodes)
                        {
                            this.query += string.Format(" GoodCode like '{0}%' or" , str.Replace("'", "''"));
                        }
                        // Drops the final two characters, the trailing "or", so the group above
                        // closes as "... 'B2%'  )". This relies on every fragment ending in "or".
                        this.query = this.query.Substring(0, this.query.Length - 2);
                        this.query += " )";
                    }
                    else
                    {
                        // Used only when the Leave lookup found no codes; it falls back to a
                        // substring match on the typed text.
                        this.query += string.Format(" and (GoodCode like '%{0}%') ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }
                }
                // The total count is fetched before paging so the pager can size itself. Setting
                // PageIndex to 1 then makes the rebind start from the first page.
                int recordCount = this.purchaseService.GetPurchaseListCount(this.query);

                this.page.RecordCount = recordCount;
                this.page.PageIndex = 1;

                this.dgvPurList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库明细查询失败!", ex);
            }
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // The advanced query is delegated to ucQuery, whose result comes back through
            // ucQuery_BtnClickEvent once LoadList has attached that handler.
            this.ucQuery.CloseQueryTemplate();
        }

        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The advanced-query string replaces the whole condition, so quick-search fields
                // and the date range no longer apply until the next quick search.
                this.query = str;
                this.page.RecordCount = this.purchaseService.GetPurchaseListCount(this.query);
                this.page.PageIndex = 1;
                this.dgvPurList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            // The title and file name use the picker values directly, not the +1 day end bound
            // used in the query.
            string title = "出库明细从" + DataTypeConvert.datetime_to_datestring(this.tsPurTime.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.tsPurTime.dtpEndDate.Value);
            sfd.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = "出库明细从" + DataTypeConvert.datetime_to_datestring(this.tsPurTime.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.tsPurTime.dtpEndDate.Value);
            DialogResult result = sfd.ShowDialog();
            if (result == DialogResult.OK)
            {
                string fileName = sfd.FileName.ToString();
                try
                {
                    // The export runs the stored condition without paging, so every matching row
                    // is written, in the same order the grid uses.
                    DataSet dataSet = this.purchaseService.GetPurchaseListDataSet(this.query, this.dgvPurList.Sort[0] + " " + this.dgvPurList.Sort[1]);
                    // Pumps pending UI messages so the window repaints after the dialog closes and
                    // before the export runs.
                    Application.DoEvents();
                    NPOIHelper.Export(dataSet.Tables[0], title, sfd.FileName, this.dgvPurList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex);
                }
            }
        }

        /// <summary>
        /// Central rebind, called directly with null arguments by every search path. Sort[0] and
        /// Sort[1] are joined with a space, for example "PurTime desc", or "SortNo " with the
        /// designer default.
        /// </summary>
        private void dgvPurList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<JXC_Trd_OutList> mds = this.purchaseService.GetPurchaseList2(this.query, this.page.PageIndex, this.page.PageSize, this.dgvPurList.Sort[0] + " " + this.dgvPurList.Sort[1]);

                this.dgvPurList.DataSource = mds;
                // The pager's button state is refreshed after each bind so navigation matches the
                // current page and record count.
                this.page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "购进明细列表绑定出错!", ex);
            }
        }

        private void dgvPurList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header double-clicks report row -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    JXC_Trd_OutList model = dgvPurList.GetModelByRowIndex<JXC_Trd_OutList>(e.RowIndex);
                    if (model != null)
                    {
                        FrmOutList frm = new FrmOutList();
                        frm.lbTitle.Text = "详细信息";
                        frm.PurList = model;
                        // Flag 0 is passed to the detail form together with the clicked row's
                        // model; the form is modal.
                        frm.Flag = 0;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "查看出库详细出错!", ex);
            }
        }

        private void dgvPurList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Converts raw values to display text only; the bound model values stay unchanged.
                if (this.dgvPurList.Rows.Count > 0)
                {
                    if (this.dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                    {
                        // A null IsRetailUnit falls to the else branch and shows "是", just as true
                        // does.
                        if (e.Value != null && (bool)e.Value == false)
                        {
                            e.Value = "否";
                        }
                        else
                        {
                            e.Value = "是";
                        }
                    }
                    if (this.dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                    {
                        // A null ChkState shows "已审核", just as true does.
                        if (e.Value != null && (bool)e.Value == false)
                        {
                            e.Value = "未审核";
                        }
                        else
                        {
                            e.Value = "已审核";
                        }
                    }
                    else if (this.dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                    {
                        // A GoodType that is null or empty is left as is; otherwise the number is
                        // converted to an int and mapped to a name by Global.GetGoodTypeName.
                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        {
                            e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(this.dgvPurList);
                // The key "UcOutList_dgvPurList" must match the key LoadList uses, or saved column
                // settings would not be found on the next load.
                frm.OuterDgvName = "UcOutList_" + this.dgvPurList.Name;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvPurList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex);
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.firstEnter)
                {
                    this.dgvPurList_BindingDataSourceChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "分页改变页出错!", ex);
            }
        }

        /// <summary>
        /// Any change to the date range runs the full quick search at once.
        /// </summary>
        private void tsPurTime_eventTimeSpanChanged()
        {
            this.btnSearch_list_Click(null, null);
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus forward in the parent's tab order. A disabled next control is
            // skipped by recursing from it, and when there is no next control nothing happens.
            if (e.KeyCode == Keys.Return)
            {
                Control c = sender as Control;
                Control nc = c.Parent.GetNextControl(c, true);
                if (nc != null)
                {
                    if (!nc.Enabled)
                    {
                        this.control_KeyDown(nc, e);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(nc);
                    }
                }
            }
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller frm = new frmQuerySeller("", false, false);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The supplier ID is kept in Tag, but the search condition reads only the
                    // displayed name.
                    this.txtSupplier.Tag = frm.Model.ID;
                    this.txtSupplier.Text = frm.Model.SupplierName;
                    CommonUtil.SetControlFocus(this.btnSearch_list);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex);
            }
        }

        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            // A new ToolTip is created and attached on every mouse entry.
            new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 0,
                ReshowDelay = 500,
                ShowAlways = true
            }
            .SetToolTip(this.txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
        }

        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                // State 5 is passed unchanged to the goods picker. A successful pick with no model
                // clears the box, and every outcome returns focus to the box.
                frmQueryGood frm = new frmQueryGood(null);
                frm.State = 5;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (frm.Model != null)
                    {
                        this.txtGoodCode.Text = frm.Model.GoodCode;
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
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择初始化失败!", ex);
            }
        }

        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // The list is reset first so stale codes never outlive a cleared or failed lookup.
                // On error it stays empty and the search falls back to substring matching.
                this.goodCodes = new List<string>();
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text))
                {
                    //根据商品码/条码获取商品码信息
                    this.goodCodes = this.trdService.GetGoodCodes(CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex,false);
            }
        }

        public void LoadList()
        {
            try
            {
                StyleSet.SetDataGridView(this.dgvPurList);
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvPurList, "UcOutList_" + this.dgvPurList.Name, StyleSet.dgvWidth_Emb);
                // Both bounds are set on the inner pickers: the start two years back and the end
                // one day ahead of the current time.
                this.firstEnter = false;
                DateTime now = commonService.GetNow();
                this.tsPurTime.dtpEndDate.Value = now.AddDays(1);
                this.tsPurTime.dtpStartDate.Value = now.AddYears(-2);
                // Unlike the quick search, EndDate is used here without adding a day.
                this.query = string.Format(" PurTime >= '{0}' and  PurTime< '{1}' ", DataTypeConvert.datetime_to_datestring(this.tsPurTime.StartDate), DataTypeConvert.datetime_to_datestring(this.tsPurTime.EndDate));
                int recordCount = this.purchaseService.GetPurchaseListCount(this.query);

                this.page.RecordCount = recordCount;
                this.page.PageIndex = 1;
                // The default sort is newest PurTime first, replacing the designer's SortNo
                // default before the first bind.
                this.dgvPurList.Sort = new string[] { "PurTime", "desc" };

                this.dgvPurList_BindingDataSourceChanged(null, null);

                // A width of zero keeps the advanced-query panel docked but hidden.
                this.ucQuery.Width = 0;
                // The callback is attached here, so each call to LoadList adds another
                // subscription.
                this.ucQuery.BtnClickEvent += new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                this.ucQuery.TableName = "jxc_trd_purchaselist";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库明细初始化失败!", ex);
            }
        }

        private void dgvPurList_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only header cells trigger the hint: RowIndex is -1 and ColumnIndex is not -1.
            if (e.ColumnIndex != -1 && e.RowIndex == -1)
            {
                Point p = this.PointToClient(Control.MousePosition);
                // The position is the mouse point in this control's coordinates, shifted into grid
                // coordinates and nudged 10 left and 20 down. A mouse at (300,70) over a grid at
                // (0,58) gives (290,32).
                int x = p.X - this.dgvPurList.Location.X - 10;
                int y = p.Y - this.dgvPurList.Location.Y + 20;

                toolTipColumnsSort.Show("单击排序", this.dgvPurList, x, y);
            }
            else
            {
                toolTipColumnsSort.Hide(this.dgvPurList);
            }
        }

        private void dgvPurList_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            toolTipColumnsSort.Hide(this.dgvPurList);
        }

        private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focusing the search button first makes txtGoodCode raise Leave, which refreshes
                // goodCodes before the query is built; focus then returns to the box for the next
                // entry.
                this.btnSearch_list.Focus();
                this.btnSearch_list_Click(null,null);
                this.txtGoodCode.Focus();
            }
        }
    }
}
