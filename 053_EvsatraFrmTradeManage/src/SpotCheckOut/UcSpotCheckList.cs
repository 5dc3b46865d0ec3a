/*
 * Hosts a paged, filterable list of stock-out records whose bill number starts with the BillType
 * prefix, and exports that list to a spreadsheet. The host calls LoadList first: it loads the
 * reason dictionary, sets the default date range and sort, counts matches and binds page one.
 * After that, the search button, the Enter key, a date-range change or the advanced query template
 * rebuild the shared query string, reset the pager to page one and rebind. Paging, binding and
 * export all read the same query and the grid's Sort pair, so each always shows the last filter
 * that was applied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;

namespace Evsatra.Frm.TradeManage.SpotCheckOut
{
    public partial class UcSpotCheckList : UserControl
    {
        /// <summary>
        /// SQL filter text shared by counting, paging and export; each search path overwrites it
        /// before rebinding.
        /// </summary>
        string query = "";
        JXC_Trd_SpotCheckService loService = new JXC_Trd_SpotCheckService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// True from construction until LoadList runs, so pager events that fire while the designer
        /// sets up the control do not query the service.
        /// </summary>
        bool firstEnter;
        /// <summary>
        /// Maps LoReason codes to display text; filled by GetDic and read by CellFormatting.
        /// </summary>
        Hashtable htLoReason = new Hashtable(); 

        /// <summary>
        /// 单号前缀：抽检出库 CJ；销毁明细 (UcDestroyList) 为 XH
        /// </summary>
        protected virtual string BillType { get { return "CJ"; } }

        public UcSpotCheckList()
        {
            firstEnter = true;  
            InitializeComponent();
        }


        private void dgvLOList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {

                    // Fetches one page for the current query, ordering by the grid's Sort pair
                    // joined with a space, e.g. { "LoNo", "desc" } gives "LoNo desc"; Sort must
                    // already be set, as LoadList does, or indexing it fails.
                    List<JXC_Trd_LOList> loList = loService.GetLOList(query, page.PageIndex, page.PageSize, dgvLOList.Sort[0] + " " + dgvLOList.Sort[1]  );
                    dgvLOList.DataSource = loList;


                // Refreshes the pager buttons from its page index and the record count set by the
                // caller.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据源绑定出错!", ex);
            }
        }

        TradeService trdService= new TradeService();
        /// <summary>
        /// 换页时重新加载数据
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                // Null arguments are passed because the handler reads only the pager, query and
                // Sort state.
                dgvLOList_BindingDataSourceChanged(null, null);
            }
        }

        /// <summary>
        /// 设定列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Common.UserDataCrl.SetCol.frmSetDgvCol(dgvLOList);
                // Column layout is saved under this key; LoadList reads the same key, so both must
                // stay equal.
                frm.OuterDgvName = "SpotCheck_" + dgvLOList.Name; 
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvLOList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex);
            }
        }

        private void dgvLOList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
                        try
            {
                // The first branch checks that a ChkState column exists before comparing indexes;
                // the other branches match by column Name or DataPropertyName.
                if (dgvLOList.Columns["ChkState"] != null && dgvLOList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // A null or false audit flag both show as not audited, so rows without a value
                    // read as pending.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].Name == "IsRetailUnit" || dgvLOList.Columns[e.ColumnIndex].Name == "IsPass")
                {
                    // Null counts as false here, so only a true value shows as yes.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    // Empty values are left as they are rather than passed to Convert.ToInt32,
                    // which would throw on an empty string.
                    if (e.Value != null && !String.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "LoType")
                {
                    if (e.Value != null && !String.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetLOType(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "LoReason")
                {
                    // Looks the reason code up in htLoReason, so GetDic must have run for readable
                    // text.
                    CommonHandle.SetCellValue(e, htLoReason);
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    if (e.Value != null && !String.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex);
            }
        }



        /// <summary>
        /// 获取类型字典
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService sysService = new ComboBoxItemService();
            List<ComboBoxItem> itemList = new List<ComboBoxItem>();
            // Requests the LoReason key list; the -1 argument is passed to the service unchanged.
            itemList = sysService.GetKeyList(-1, "LoReason");
            CommonHandle.FillHashTable(itemList, htLoReason);
        }

        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                // Restricts results to bill numbers starting with BillType, so a subclass that
                // overrides it lists only its own bills.
                query = " LoNo Like '" + BillType + "%' And ";
                // The upper bound is the day after EndDate with a strict less-than, so records
                // from anywhere in the end day are included.
                query += String.Format(" EnterTime >= '{0}' and EnterTime < '{1}' ",
                          DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate),
                          DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));

                if (!String.IsNullOrEmpty(txtLONo.Text.Trim()))
                {
                    query += String.Format(" and LONo like '%{0}%' ", CommonUtil.InputText(txtLONo.Text.Trim()));

                }
                if (!String.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += String.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));

                }
                if (!String.IsNullOrEmpty(txtFactory.Text.Trim()))
                {
                    query += String.Format("  and Factory like '%{0}%' ", CommonUtil.InputText(txtFactory.Text.Trim()));

                }
                if (!String.IsNullOrEmpty(txtBatchNo.Text.Trim()))
                {
                    query += String.Format("  and BatchNo like '%{0}%' ", CommonUtil.InputText(txtBatchNo.Text.Trim()));
                }
                // goodCodes takes precedence: when the Leave lookup found codes, those prefixes
                // are used and the raw text box value is ignored.
                if (!String.IsNullOrEmpty(txtGoodCode.Text.Trim()) || goodCodes.Count > 0)
                {
                    if (goodCodes.Count > 0)
                    {
                        // The query so far ends with a space, so this joins correctly without a
                        // leading space.
                        query += "and ( ";
                        foreach (string gcode in goodCodes)
                        {
                            query += string.Format(" GoodCode like '{0}%' or", CommonUtil.InputText(gcode));
                        }
                        // Drops the trailing "or" left by the loop; for codes A and B the group
                        // becomes ( GoodCode like 'A%' or GoodCode like 'B%' ).
                        query = query.Substring(0, query.Length - 2);
                        query += " )";
                    }
                    else
                    {
                        query += String.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }
                }

                // The count is set before the page index is reset so the pager can size itself
                // before rows are bound.
                page.RecordCount = loService.GetLOListCount(query);
                page.PageIndex = 1;
                dgvLOList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检明细查询失败!", ex);
            }
        }

        private void dgvLOList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Negative row indexes come from header double-clicks and are ignored.
                if (e.RowIndex < 0) return;

                JXC_Trd_LOList model = dgvLOList.GetModelByRowIndex<JXC_Trd_LOList>(e.RowIndex);

                if (model != null)
                {
                    // Opens the detail form for the clicked row; flag 1 is passed to that form
                    // unchanged.
                    new frmSpotCheckGood() { lbTitle = { Text = "详细信息" }, listModel = model, flag = 1 }.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "显示抽检单详细出错!", ex);

            }
        }

        /// <summary>
        /// Good-code prefixes resolved from the text box when it loses focus; the search builds an
        /// OR group from them.
        /// </summary>
        List<string> goodCodes = new List<string>();
        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // Reset first, so an empty box or a failed lookup leaves no codes from an earlier
                // entry.
                goodCodes = new List<string>();
                if (!String.IsNullOrEmpty(txtGoodCode.Text))
                {
                    goodCodes = trdService.GetGoodCodes(CommonUtil.InputText(txtGoodCode.Text.Trim()));
                }

            }
            catch (Exception ex)
            {
                // The final false argument is passed to the error logger, unlike the other
                // handlers in this control.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }
        }

        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            // Shows at once on hover and stays for five seconds; a new ToolTip object is created
            // on every mouse enter.
            tip.AutoPopDelay = 5000;
            tip.InitialDelay = 0;
            tip.ReshowDelay = 500;
            tip.ShowAlways = true;
            tip.SetToolTip(txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
        }

        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.QueryGood.frmQueryGood frmQG = new Common.UserDataCrl.QueryGood.frmQueryGood();
                // State 5 is passed to the goods picker unchanged.
                frmQG.State = 5;
                DialogResult result = frmQG.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (frmQG.Model != null)
                    {
                        txtGoodCode.Text = frmQG.Model.GoodCode;
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                    else
                    {
                        // An OK result with no selected model clears the code box.
                        txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                }
                else
                {
                    CommonUtil.SetControlFocus(txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择初始化失败!", ex);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // The default file name uses the picker values as shown, not the day-adjusted range
            // used by the search.
            string name = "抽检明细从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the Excel 2003 .xls filter.
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = name;

            DialogResult result = sfd.ShowDialog();

            if (result == DialogResult.OK)
            {
                string fileName = sfd.FileName.ToString();

                try
                {
                    // Exports every row matching the current query and sort, not just the visible
                    // page.
                    DataSet ds = loService.GetLOListDataSet(query, dgvLOList.Sort[0] + " " + dgvLOList.Sort[1]);
                    // Lets pending UI messages run after the data is fetched and before the export
                    // starts.
                    Application.DoEvents();
                    // The grid is passed along with the table, presumably for column information,
                    // and the first table of the result set is written.
                    NPOIHelper.Export(ds.Tables[0], name, sfd.FileName, dgvLOList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex);
                }
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Lets Enter in any filter box bound to this handler run the same search as the
                // button.
                btnSearch_list_Click(null, null);
            }
        }

        private void timeSpan1_eventTimeSpanChanged()
        {
            // Changing the date range re-runs the full search at once.
            btnSearch_list_Click(null, null);
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Only closes the query template panel.
            ucQuery.CloseQueryTemplate();
        }

        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // Replaces the whole filter with the template's text, so the BillType prefix and
                // date clauses from the simple search are not added here.
                query = str;
                page.RecordCount = loService.GetLOListCount(query);
                page.PageIndex = 1;
                dgvLOList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex);

            }
        }



        public void LoadList()
        {
            try
            {
                StyleSet.SetDataGridView(dgvLOList);
                // Loads reason codes before any binding so the first formatting pass can translate
                // them.
                GetDic();

                // Cleared before the pager is touched below, so page changes from now on reload
                // data.
                firstEnter = false;

                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvLOList, "SpotCheck_" + dgvLOList.Name, StyleSet.dgvWidth_Emb);

                // Server time from the common service sets the default range from one month back
                // to one day ahead.
                DateTime now = commonService.GetNow();

                timeSpan1.dtpEndDate.Value = now.AddDays(1);
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);

                // This first query uses EndDate with strict less-than and no extra day, and puts
                // the prefix clause last; the search button adds a day and puts the prefix first.
                query = String.Format(" EnterTime >= '{0}' and EnterTime < '{1}' And LoNo Like '{2}%' ",
                    DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate),
                    DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate), BillType);

                page.RecordCount = loService.GetLOListCount(query);
                page.PageIndex = 1;
                // Default order is newest bill number first, and it must be set before the bind
                // call indexes Sort.
                dgvLOList.Sort = new string[] { "LoNo", "desc" };
                dgvLOList_BindingDataSourceChanged(null, null);
                // Collapses the advanced query panel until it is opened.
                ucQuery.Width = 0;
                // The subscription is made here, not in the constructor, so calling LoadList more
                // than once adds the handler again.
                ucQuery.BtnClickEvent += new Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_LOList";

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检明细初始化失败!", ex);
            }

        }
    }
}
