/*
 * Drives a searchable, paged grid of store records. LoadList must run first: it clears the flag
 * that blocks binding, applies the saved column layout and loads the default date range. After
 * that, the search button rebuilds the shared query text, and paging, binding and the report
 * export all read it. The grid's Sort array supplies the order clause, and the firstEnter flag
 * decides whether a page change triggers its own rebind. A cell-formatting handler then turns
 * stored flag and type codes into display text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.GoodStore
{
    public partial class UcGoodStoreList : UserControl
    {
        JXC_Good_StoreMainService storeMainService = new JXC_Good_StoreMainService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// Filter text shared by counting, paging and export; it holds only conditions, with no
        /// WHERE keyword. It stays empty until LoadList or a search fills it.
        /// </summary>
        private string query = "";
        /// <summary>
        /// While true, page index changes do not rebind the grid. The search sets it around its own
        /// PageIndex reset so that it can bind once itself.
        /// </summary>
        private bool firstEnter = true;
        /// <summary>
        /// Goods codes looked up when the code box loses focus. When the list is not empty, it
        /// replaces the typed code in the search filter.
        /// </summary>
        private List<string> goodCodeList = new List<string>();

        public UcGoodStoreList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void LoadList()
        {
            try
            {
                // Binding is a no-op until this is cleared, so nothing loads before the grid's
                // columns and query are prepared here.
                firstDgvBindingDataSourc = false;

                StyleSet.SetDataGridView(this.dgvGStoreList);
                //设置列头,排序,隐藏
                frmSetDgvCol.RefreshCoulums(this.dgvGStoreList, "UcGoodStoreList_" + dgvGStoreList.Name, StyleSet.dgvWidth_Emb);
                // Cleared before PageIndex is set below, so a page change raised by that
                // assignment is not blocked.
                firstEnter = false;
                DateTime dtNow = commonService.GetNow();
                // The default window ends one day after now and starts two years before it. For
                // example, a "now" of 10 March gives 11 March as the end date.
                tsMakerTime.dtpEndDate.Value = dtNow.AddDays(1);
                tsMakerTime.dtpStartDate.Value = dtNow.AddYears(-2);
                // The upper bound uses "<", so the end date itself is excluded; the extra day
                // above keeps today's records inside the window.
                query = string.Format(" MakerTime >= '{0}' and  MakerTime< '{1}' ", DataTypeConvert.datetime_to_datestring(tsMakerTime.StartDate), DataTypeConvert.datetime_to_datestring(tsMakerTime.EndDate));
                // The record count must be set before PageIndex so the pager can work out its
                // pages from the new total.
                page.RecordCount = storeMainService.GetGoodStoreListCount(query);
                page.PageIndex = 1;
                // Sort is a two-item array of column and direction; binding and export join it as
                // "StoreCode desc".
                dgvGStoreList.Sort = new string[] { "StoreCode", "desc" };
                dgvGStoreList_BindingDataSourceChanged(null, null);

            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "常用药单明细初始化失败!", Ex,true);
            }
        }

        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                // Each search starts again from the date range alone, so filters from earlier
                // searches are dropped.
                query = string.Format(" MakerTime >= '{0}' and  MakerTime< '{1}' ", DataTypeConvert.datetime_to_datestring(tsMakerTime.StartDate), DataTypeConvert.datetime_to_datestring(tsMakerTime.EndDate));
                // The store box is matched as a substring against code, name, DoCode and remark at
                // once; any one match keeps the row.
                if (!string.IsNullOrWhiteSpace(txtGStoreCode.Text.Trim()))
                {
                    string strCode = CommonUtil.InputText(txtGStoreCode.Text.Trim());
                    query += " and (JXC_Good_StoreMain.StoreCode like '%"+strCode+"%' or JXC_Good_StoreMain.StoreName like '%"+strCode+"%' or JXC_Good_StoreMain.DoCode like '%"+strCode+"%' or JXC_Good_StoreMain.Remark like '%"+strCode+"%')";
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                // A looked-up code list takes priority over the raw text. The typed code is used
                // only when the lookup found nothing.
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()) || goodCodeList.Count > 0)
                {
                    if (goodCodeList.Count > 0)
                    {
                        query += "and ( ";
                        foreach (string strCode in goodCodeList)
                        {
                            // Each code adds an OR'd prefix match. Codes A1 and B2 give "GoodCode
                            // like 'A1%' or GoodCode like 'B2%' or" before trimming.
                            query += string.Format(" GoodCode like '{0}%' or", strCode);
                        }
                        // Removes the final two characters, the trailing "or", so the group closes
                        // as "... 'B2%'  )".
                        query = query.Substring(0, query.Length - 2);
                        query += " )";
                    }
                    else
                    {
                        query += string.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }
                }
                page.RecordCount = storeMainService.GetGoodStoreListCount(query);
                // Blocks the pager's own rebind while PageIndex resets, so the grid is loaded once
                // by the explicit call below.
                firstEnter = true;
                page.PageIndex = 1;
                dgvGStoreList_BindingDataSourceChanged(null, null);
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "常用药单明细查询失败!", Ex,true);
            }
            // Reset outside the try so that later page changes rebind even if the search failed.
            firstEnter = false;
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The title and default file name use the date pickers' values, which may differ from
            // the dates already built into query.
            string strTitle = "常用药单明细从" + DataTypeConvert.datetime_to_datestring(tsMakerTime.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(tsMakerTime.dtpEndDate.Value);
            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = "常用药单明细从" + DataTypeConvert.datetime_to_datestring(tsMakerTime.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(tsMakerTime.dtpEndDate.Value);
            DialogResult diaLogResult = saveFileDialog.ShowDialog();
            if (diaLogResult == DialogResult.OK)
            {

                string strFileName = saveFileDialog.FileName.ToString();


                try
                {
                    // Fetches every row that matches the current query, not just the visible page,
                    // in the grid's current sort order.
                    DataSet DetailInfo = storeMainService.GetGoodStoreListDataSet(query, this.dgvGStoreList.Sort[0] + " " + this.dgvGStoreList.Sort[1]);
                    Application.DoEvents();

                    // The grid is passed in along with the table, so the export can follow the
                    // grid's column setup.
                    NPOIHelper.Export(DetailInfo.Tables[0], strTitle, saveFileDialog.FileName.ToString(), dgvGStoreList);

                    CommonUtil.ShowInformation("报表导出成功");

                }
                catch (Exception Ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", Ex,true);
                }
            }
        }

        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                // State is set before showing the picker; on OK the chosen model's code fills the
                // box, and a null model clears it.
                frmQueryGood frm = new frmQueryGood(null);
                frm.State = 5;


                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    if (frm.Model != null)
                    {
                        // Setting the text does not run the Leave lookup by itself, so
                        // goodCodeList is refreshed only when focus later leaves the box.
                        txtGoodCode.Text = frm.Model.GoodCode;
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                    else
                    {
                        txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                }
                else
                {
                    CommonUtil.SetControlFocus(txtGoodCode);
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择初始化失败!", Ex,true);
            }
        }

        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // The list is reset first, so an empty box or a failed lookup leaves no codes from
                // an earlier entry. Errors are logged with false, unlike the other handlers.
                this.goodCodeList = new List<string>();
                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                    this.goodCodeList = trdService.GetGoodCodes(CommonUtil.InputText(txtGoodCode.Text.Trim()));
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据商品码/条码/助记码 获取商品码信息失败!", Ex, false);
            }
        }

        /// <summary>
        ///是否首次绑定数据源
        /// </summary>
        private bool firstDgvBindingDataSourc = true;

        /// <summary>
        /// 列表绑定数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGStoreList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Stays true until LoadList runs, so events raised during designer setup do not
                // query the service.
                if (firstDgvBindingDataSourc)
                    return;
                // Loads one page using the pager's PageIndex and PageSize and the "column
                // direction" string from Sort.
                List<JXC_Good_StoreListV> dt = this.storeMainService.GetGoodStoreList(query, page.PageIndex, page.PageSize, this.dgvGStoreList.Sort[0] + " " + this.dgvGStoreList.Sort[1]);
                this.dgvGStoreList.DataSource = dt;
                // Refreshes the pager buttons after the data arrives, using the RecordCount set
                // earlier.
                this.page.SetBtnState();
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "常用药单明细列表绑定出错!", Ex,true);
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!firstEnter)
                {
                    dgvGStoreList_BindingDataSourceChanged(null, null);
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "分页改变页出错!", Ex,true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(this.dgvGStoreList);
                // This key must match the one LoadList passes to RefreshCoulums, or the saved
                // layout would not be found.
                frm.OuterDgvName = "UcGoodStoreList_" + this.dgvGStoreList.Name;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    //刷新列头
                    frmSetDgvCol.RefreshCoulums(this.dgvGStoreList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", Ex,true);
            }
        }

        private void dgvGStoreList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvGStoreList.Rows.Count > 0)
                {
                    // IsRetailUnit shows "否" only for a non-null false; a null value displays as
                    // "是".
                    if (dgvGStoreList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                    {
                        if (e.Value != null && !(bool)e.Value)
                        {
                            e.Value = "否";
                        }
                        else
                        {
                            e.Value = "是";
                        }
                    }
                    else if (dgvGStoreList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                    {
                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        {
                            // Only the displayed value changes; the cell's stored GoodType code
                            // stays numeric, which the DrgType branch relies on.
                            e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                        }
                    }
                    else if (dgvGStoreList.Columns[e.ColumnIndex].DataPropertyName == "DrgType")
                    {
                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        {
                            // DrgType is read in the context of the same row's raw GoodType. When
                            // GoodType is 1, codes 1 to 3 become device-class labels and any other
                            // code becomes blank; otherwise the code is looked up as a goods type.
                            object idrgtype = this.dgvGStoreList.Rows[e.RowIndex].Cells["GoodType"].Value;
                            if (idrgtype != null)
                            {
                                if (Convert.ToInt32(idrgtype) == 1)
                                {
                                    string strDrgType = e.Value.ToString().Trim();
                                    if (strDrgType.Equals("1"))
                                    {
                                        e.Value = "I类器械";
                                    }
                                    else if (strDrgType.Equals("2"))
                                    {
                                        e.Value = "II类器械";
                                    }
                                    else if (strDrgType.Equals("3"))
                                    {
                                        e.Value = "III类器械";
                                    }
                                    else
                                    {
                                        e.Value = string.Empty;
                                    }
                                }
                                else
                                {
                                    JXC_B_GoodsType modelJXC_B_GoodsType = CommonHandle.GetGoodsType(Convert.ToInt32(e.Value));
                                    if (modelJXC_B_GoodsType != null)
                                    {
                                        e.Value = modelJXC_B_GoodsType.Name;
                                    }
                                    else
                                    {
                                        e.Value = "";
                                    }
                                }
                            }
                        }
                    }
                    else if (dgvGStoreList.Columns[e.ColumnIndex].DataPropertyName == "IsImport")
                    {
                        // IsImport shows "是" only for a value equal to 1; null and every other
                        // value show "否".
                        if (e.Value != null && Convert.ToInt32(e.Value) == 1)
                        {
                            e.Value = "是";
                        }
                        else
                        {
                            e.Value = "否";
                        }
                    }


                }

            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", Ex,true);
            }
        }
    }
}
