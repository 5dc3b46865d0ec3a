/*
 * Lists purchase detail records page by page in a grid. A filter string is built from the
 * top-panel inputs, or taken whole from the advanced query template; its record count is set on
 * the pager, and the grid is rebound for the current page and sort. The shared field query carries
 * that filter between search, paging and export, so an export writes whatever the last search or
 * LoadList set. LoadList applies grid styling and saved columns, seeds the date range, runs the
 * first search, and is the only place the advanced query callback is subscribed. The product code
 * box turns its text into a list of codes when it loses focus, and search prefers that list over
 * the typed text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.WCF;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcPurchaseList : UserControl
    {
        public UcPurchaseList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Current filter as a where-clause fragment, shared by search, paging and export; it stays
        /// empty until a search or LoadList assigns it.
        /// </summary>
        string query = "";
        /// <summary>
        /// page_PageIndexChanged rebinds only while this is false; LoadList sets it to false before
        /// the first load.
        /// </summary>
        private bool firstEnter;

        /// <summary>
        /// purchaseService supplies counts, pages and the export DataSet; trdService turns code
        /// text into product codes; commonService supplies the current time.
        /// </summary>
        JXC_Trd_PurchaseService purchaseService = new JXC_Trd_PurchaseService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();

        private void UcPurchaseList_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                // The end bound is exclusive and one day past EndDate, so records on the end date
                // itself match; a range ending on the 5th gives PurTime < the 6th.
                query = string.Format(" PurTime >= '{0}' and  PurTime< '{1}' ",
                    tsPurTime.StartDate.datetime_to_datestring(), tsPurTime.EndDate.AddDays(1).datetime_to_datestring());

                // Each non-empty box adds a contains match joined with and; the trimmed text goes
                // through InputText before being placed inside the quotes.
                if (!string.IsNullOrEmpty(txtPurNo.Text.Trim()))
                {
                    query += string.Format(" and PurNo like '%{0}%' ", txtPurNo.Text.Trim().InputText());
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' ", txtGoodName.Text.Trim().InputText());
                }
                if (!string.IsNullOrEmpty(txtFactory.Text.Trim()))
                {
                    query += string.Format("  and Factory like '%{0}%' ", txtFactory.Text.Trim().InputText());
                }
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += string.Format("  and SupplierName like '%{0}%' ", txtSupplier.Text.Trim().InputText());
                }
                // When goodCodes has entries it wins and the typed text is ignored; each code
                // becomes a prefix match, and the matches are joined with or inside one bracket.
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()) || goodCodes.Count > 0)
                {
                    if (goodCodes.Count > 0)
                    {
                        query += "and ( ";
                        foreach (string code in goodCodes)
                        {
                            query += string.Format(" GoodCode like '{0}%' or", code.InputText());
                        }
                        // Drops the trailing "or" after the last code; codes A and B give "and (
                        // GoodCode like 'A%' or GoodCode like 'B%' )".
                        query = query.Substring(0, query.Length - 2);
                        query += " )";
                    }
                    else
                    {
                        query += string.Format(" and GoodCode like '{0}%' ", txtGoodCode.Text.Trim().InputText());
                    }
                }
                // The count is set and the page reset to 1 before rebinding, so the pager matches
                // the new filter when page 1 is fetched.
                page.RecordCount = purchaseService.GetPurchaseListCount(query);
                page.PageIndex = 1;
                dgvPurList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购明细查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Results of the advanced query do not come back here but through
            // ucQuery_BtnClickEvent, which LoadList subscribes.
            ucQuery.CloseQueryTemplate();
        }
        void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template string replaces the whole filter, so the top-panel conditions no
                // longer apply; the same count, reset and rebind steps as the plain search follow.
                query = str;
                page.RecordCount = purchaseService.GetPurchaseListCount(query);
                page.PageIndex = 1;
                dgvPurList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }

        #region excel报表方式导出数据
        //生成另存为的对话框
        private void btnReport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            // Title text for the sheet, built from the pickers' dates rather than from query, so
            // it reflects the pickers even after an advanced query.
            string s = "采购明细从" + tsPurTime.dtpStartDate.Value.datetime_to_datestring() + "到" + tsPurTime.dtpEndDate.Value.datetime_to_datestring();
            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex counts from 1, so 2 preselects the .xls entry.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = "采购明细从" + tsPurTime.dtpStartDate.Value.datetime_to_datestring() + "到" + tsPurTime.dtpEndDate.Value.datetime_to_datestring();
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string localFilePath = saveFileDialog.FileName.ToString(); //获得文件路径
                try
                {
                    // Fetches every row of the current filter, not just the visible page, ordered
                    // by the grid's Sort pair of column name and direction.
                    DataSet ds = purchaseService.GetPurchaseListDataSet(query, dgvPurList.Sort[0] + " " + dgvPurList.Sort[1]);
                    // Lets the window repaint after the dialog closes, before the export starts.
                    Application.DoEvents();
                    Evsatra.Common.SysCommon.NPOIHelper.Export(ds.Tables[0], s, saveFileDialog.FileName, dgvPurList);//以excel格式导出
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex, true);
                }
            }
        }

        #endregion

        /// <summary>
        /// 显示列表，绑定数据源
        /// </summary>
        private void dgvPurList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches only the current page, using query, PageIndex, PageSize and a sort
                // string such as "PurNo desc" after LoadList; SetBtnState then refreshes the pager
                // buttons.
                List<JXC_Trd_PurchaseList> listModel = purchaseService.GetPurchaseList(query, page.PageIndex, page.PageSize, dgvPurList.Sort[0] + " " + dgvPurList.Sort[1]);
                dgvPurList.DataSource = listModel;
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "购进明细列表绑定出错!", ex, true);
            }
        }
        /// <summary>
        /// 双击查看详细信息
        /// </summary>
        private void dgvPurList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking the header row gives index -1, which has no model.
                if (e.RowIndex < 0) return;
                JXC_Trd_PurchaseList model = dgvPurList.GetModelByRowIndex<JXC_Trd_PurchaseList>(e.RowIndex);
                if (model != null)
                {
                    // The selected row's model is passed to a detail form shown modally.
                    FrmPurchaseList frm = new FrmPurchaseList { lbTitle = { Text = "详细信息" }, PurList = model, Flag = 0 };
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "查看采购详细出错!", ex, true);
            }
        }
        /// <summary>
        /// 改变单元格的显示值
        /// </summary>
        private void dgvPurList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // With no rows there is nothing to format.
                if (dgvPurList.Rows.Count <= 0)
                {
                    return;
                }
                //是否拆零
                if (dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                {
                    // Only an explicit false shows 否; a null value falls through and shows 是.
                    if (e.Value != null && !(bool)e.Value)
                    {
                        e.Value = "否";
                    }
                    else
                    {
                        e.Value = "是";
                    }
                }
                //审核状态
                if (dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                {
                    // As above, only an explicit false shows 未审核; null shows 已审核.
                    if (e.Value != null && !(bool)e.Value)
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    //商品类型
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        // The numeric type code is shown as its name from Global; null or empty
                        // values are left untouched.
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }
        /// <summary>
        /// 设置列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The key "UcPurchaseList_dgvPurList" is the same one LoadList reads, so the
                // layout chosen here is reapplied on the next load.
                frmSetDgvCol frm = new frmSetDgvCol(dgvPurList);
                //读取并设定DataGridView显示情况 
                frm.OuterDgvName = "UcPurchaseList_" + dgvPurList.Name;

                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvPurList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }
        /// <summary>
        /// 翻页
        /// </summary>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Stops page changes from rebinding while firstEnter is true.
                if (!firstEnter)
                {
                    dgvPurList_BindingDataSourceChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "分页改变页出错!", ex, true);
            }
        }

        private void tsPurTime_eventTimeSpanChanged()
        {
            // Changing the date range reruns the full search, so every text box and goodCodes are
            // read again too.
            btnSearch_list_Click(null, null);
        }
        /// <summary>
        /// 按下enter键变换焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order within the sender's parent.
            if (e.KeyCode == Keys.Return)
            {
                Control thisControl = sender as Control;
                Control controlNext = thisControl.Parent.GetNextControl(thisControl, true);
                if (controlNext != null)
                {
                    // A disabled control is skipped by recursing with it as the new sender, so the
                    // walk keeps going until an enabled control or the end of the order.
                    if (!controlNext.Enabled)
                    {
                        //跳过不可用的控件
                        control_KeyDown(controlNext, e);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(controlNext);
                    }
                }
            }

        }

        /// <summary>
        /// 供应商信息，查询
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller frm = new Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller();
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The supplier ID goes to Tag, but search filters on the Text name only.
                    txtSupplier.Tag = frm.Model.ID;
                    txtSupplier.Text = frm.Model.SupplierName;
                    CommonUtil.SetControlFocus(btnSearch_list);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
            }
        }

        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            // The tip shows with no delay and stays up for 5 seconds.
            ToolTip tip = new ToolTip();
            tip.AutoPopDelay = 5000;
            tip.InitialDelay = 0;
            tip.ReshowDelay = 500;
            tip.ShowAlways = true;
            tip.SetToolTip(txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
        }
        /// <summary>
        /// 选择商品
        /// </summary>
        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood frm = new Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood();
                frm.State = 5;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    if (frm.Model != null)
                    {
                        this.txtGoodCode.Text = frm.Model.GoodCode;
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                    else
                    {
                        // OK without a model clears the code box.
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

        /// <summary>
        /// Product codes resolved from txtGoodCode; rebuilt on every Leave and read by the search.
        /// </summary>
        List<string> goodCodes = new List<string>();
        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // Reset first, so an empty box or a failed lookup leaves the list empty and search
                // falls back to the typed text.
                goodCodes = new List<string>();
                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                {
                    goodCodes = trdService.GetGoodCodes(txtGoodCode.Text.Trim().InputText());
                }
            }
            catch (Exception ex)
            {
                // Logged with false as the last argument, unlike the other handlers here, which
                // pass true.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }
        }

        /// <summary>
        /// 加载列表
        /// </summary>
        public void LoadList()
        {
            try
            {
                //样式
                StyleSet.SetDataGridView(dgvPurList);
                //读取并设定DataGridView显示情况 
                frmSetDgvCol.RefreshCoulums(dgvPurList, "UcPurchaseList_" + dgvPurList.Name, StyleSet.dgvWidth_Emb);

                firstEnter = false;
                // Time comes from commonService; the end picker is set to the next day and the
                // start picker to one month back.
                DateTime now = commonService.GetNow();
                tsPurTime.dtpEndDate.Value = now.AddDays(1);
                tsPurTime.dtpStartDate.Value = now.AddMonths(-1);
                query = string.Format(" PurTime >= '{0}' and  PurTime< '{1}' ",
                    tsPurTime.StartDate.datetime_to_datestring(), tsPurTime.EndDate.datetime_to_datestring());
                //列表加载
                page.RecordCount = purchaseService.GetPurchaseListCount(query);
                page.PageIndex = 1;
                // Set before the first bind so page 1 comes ordered by PurNo descending; later
                // pages and the export reuse this pair.
                dgvPurList.Sort = new string[] { "PurNo", "desc" };
                dgvPurList_BindingDataSourceChanged(null, null);

                // The docked template panel starts collapsed to zero width.
                this.ucQuery.Width = 0;
                ucQuery.BtnClickEvent += new Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                // Table name the template builds its query against; search results return through
                // the handler subscribed on the line above.
                ucQuery.TableName = "jxc_trd_purchaselist";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购明细初始化失败!", ex, true);
            }
        }
    }
}
