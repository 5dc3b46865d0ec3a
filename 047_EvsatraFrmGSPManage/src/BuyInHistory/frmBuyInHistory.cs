/*
 * Shows goods receipt and acceptance records in a paged, sortable grid, and can export them to
 * Excel or open a print preview. Load and the search button build a SQL filter string and store it
 * in the shared query field. Paging, sorting, export and print all reuse that field, so edits in
 * the filter controls take effect only after a search. Before the rows are shown or exported,
 * optional columns for acceptance condition and result can be added in memory and filled with the
 * values picked in the two combo boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using System.IO;
using Evsatra.Common.SysCommon;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;


namespace Evsatra.Frm.GSPManage.BuyInHistory
{
    public partial class frmBuyInHistory : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        /// <summary>
        /// Data service used for counts, pages, the full export list, code lookup and the report
        /// data set.
        /// </summary>
        BuyInHistoryService bll = new BuyInHistoryService();
        /// <summary>
        /// One report object is kept for the whole form, and each print click loads the template
        /// into it again.
        /// </summary>
        FastReport.Report report1 = new FastReport.Report();
        /// <summary>
        /// Current filter text without the word WHERE. Load and btnSearch_Click write it; every
        /// later read uses whatever the last of those two built.
        /// </summary>
        string query = "";
        /// <summary>
        /// Stays false until the first user search, so an empty result after Load shows no message.
        /// After that it never resets, so an empty page reached by paging also shows the message.
        /// </summary>
        bool isQurey = false;
        /// <summary>
        /// Set true here and false in Load, so any page change raised by the pager before Load has
        /// run does not start a query.
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// Goods codes resolved from the code box when it loses focus. When it has entries, it
        /// takes the place of the raw text in the code filter.
        /// </summary>
        List<string> goodCodes = new List<string>();

        #region =====窗体初始化及退出=====
        /// <summary>
        /// Sets the guard flag before InitializeComponent, so that flag is already set when the
        /// designer code creates the pager and wires its events.
        /// </summary>
        public frmBuyInHistory()
        {
            firstEnter = true;
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Opens the column settings dialog for this grid under the key "frmBuyInHistory_" plus the
        /// grid name. Load uses the same key, so a layout saved here is applied again on the next
        /// open.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(dgvBuyInHistoryList);
            frm.OuterDgvName = "frmBuyInHistory_" + dgvBuyInHistoryList.Name;
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The new layout is applied only after OK; on cancel the grid stays as it was.
                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvBuyInHistoryList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        /// <summary>
        /// Rebuilds the shared filter from the controls, gets the record count for the pager, goes
        /// back to page 1 and binds that page.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            query = "";
            isQurey = true;
            try 
            {
                // Starting with an always-true term lets every filter below begin with "and",
                // whichever of them apply.
                query = " 1=1 ";

                //药品类型
                if (cmbType.SelectedValueEX_Str.Equals("仅国产药品"))
                {
                    // Imported-only and domestic-only both limit the rows to the drug goods type,
                    // then match IsImport against the matching GoodsKind value.
                    query += string.Format(" and JXC_Trd_BuyList.GoodType = {0} and", (int)GoodsGBTypeEnum.药品);
                    query += string.Format(" IsImport = {0} ", (int)GoodsKind.国产药品);
                }
                else if (cmbType.SelectedValueEX_Str.Equals("仅进口药品"))
                {
                    query += string.Format(" and JXC_Trd_BuyList.GoodType = {0} and", (int)GoodsGBTypeEnum.药品);
                    query += string.Format(" IsImport = {0} ", (int)GoodsKind.进口药品);
                }
                else if (cmbType.SelectedValueEX_Str.Equals("所有药品"))
                {
                    query += string.Format(" and JXC_Trd_BuyList.GoodType = {0} ", (int)GoodsGBTypeEnum.药品);
                }
                else if (cmbType.SelectedValueEX_Str.Equals("中药饮片台账"))
                {
                    // The all-goods choice matches none of these branches, so it adds no type
                    // filter.
                    query += string.Format(" and JXC_Trd_BuyList.GoodType = {0} ", (int)GoodsGBTypeEnum.中药饮片);
                }
                //商品名查询
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    // The name matches anywhere in GoodName; the text goes through
                    // CommonUtil.InputText before it is placed in the literal.
                    query += string.Format(" and JXC_Trd_BuyList.GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                //商品码/条码/助记码
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()) || goodCodes.Count > 0)
                {
                    // Codes resolved when the code box lost focus come first. For example, codes
                    // A01 and A02 give "and ( GoodCode like 'A01%' or GoodCode like 'A02%' )".
                    if (goodCodes.Count > 0)
                    {
                        query += "and ( ";
                        foreach (string goodCode in goodCodes)
                        {
                            // Single quotes are doubled so that a quote in a code stays inside the
                            // SQL literal.
                            query += string.Format(" JXC_Trd_BuyList.GoodCode like '{0}%' or", goodCode.Replace("'", "''"));
                        }
                        // Removes the "or" after the last term before the closing parenthesis. The
                        // loop runs only when the list is not empty, so there is always an "or" to
                        // remove.
                        query = query.Substring(0, query.Length - 2);
                        query += " )";
                    }
                    else
                    {
                        // With no resolved codes, the typed text is used as a prefix match on
                        // GoodCode.
                        query += string.Format(" and JXC_Trd_BuyList.GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }

                }
                // The date range filter is always added, so every search is limited to arrival
                // dates within the picker's range.
                query += string.Format(" and JXC_Trd_BuyList.GoodArrTime between '{0}' and '{1}' ",
                 DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));;

                // The count is taken before the page index is reset, so the pager knows the page
                // count when page 1 is bound.
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                // Binds directly instead of waiting for the pager event, so the grid refreshes
                // even when the index was already 1.
                dgvBuyInHistoryList_BindingDataSourceChanged(null, null);
                

            }
            catch (Exception ex)
            {
                // A failure is logged and the grid keeps its previous rows.
                ErrorHandler.LogError("JXC.Frm.GSPManage", "查询失败!", ex);
            }
        }

        /// <summary>
        /// Exports every row that matches the last query, not only the current page, to a
        /// spreadsheet file the user picks.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The default file name is a fixed title followed by the date that CommonService
            // returns.
            string fileName = "药品收货及验收记录表" + DataTypeConvert.datetime_to_datestring(CommonService.GetInstance().GetNow());

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex counts from 1, so 2 preselects the Excel 2003 .xls entry.
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;//记忆之前保存的路径
            dlg.FileName = fileName;
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)//打开【使用npoi导出数据到Excel】文件
            {
                string savefileName = dlg.FileName.ToString(); //获得文件保存的路径
                DataSet ds = new DataSet();
                try
                {
                    // Uses the same rule as the grid binding: the in-memory quality columns cannot
                    // be sent as sort text, so a blank sort is sent when the grid is sorted by one
                    // of them.
                    ds = bll.GetList(query, (dgvBuyInHistoryList.Sort[0].Equals("PackQlty") || dgvBuyInHistoryList.Sort[0].Equals("FaceQlty") || dgvBuyInHistoryList.Sort[0].Equals("VerifyRst")) ? " " : dgvBuyInHistoryList.Sort[0] + " " + dgvBuyInHistoryList.Sort[1]);
                    // The same column rules as in grid binding, so the file shows the same
                    // auto-filled columns as the screen.
                    if (cbCondition.Checked == true && cbResult.Checked == true)
                    {
                        DataColumn dc1 = new DataColumn();
                        dc1.DataType = System.Type.GetType("System.String");
                        dc1.ColumnName = "FaceQlty";
                        dc1.ReadOnly = false;
                        // Adding a column with a DefaultValue to a DataTable that already holds
                        // rows puts that value into every existing row. Each exported row gets the
                        // chosen condition text.
                        dc1.DefaultValue = cbBCondition.SelectedValue.ToString();
                        ds.Tables[0].Columns.Add(dc1);

                        DataColumn dc2 = new DataColumn();
                        dc2.DataType = System.Type.GetType("System.String");
                        dc2.ColumnName = "PackQlty";
                        dc2.ReadOnly = false;
                        // PackQlty is filled from the condition combo too, not from the result
                        // combo.
                        dc2.DefaultValue = cbBCondition.SelectedValue.ToString();
                        ds.Tables[0].Columns.Add(dc2);

                        DataColumn dc = new DataColumn();
                        dc.DataType = System.Type.GetType("System.String");
                        dc.ColumnName = "VerifyRst";
                        dc.ReadOnly = false;
                        dc.DefaultValue = cbBResult.SelectedValue.ToString();
                        ds.Tables[0].Columns.Add(dc);
                    }
                    else if (cbCondition.Checked == true)
                    {
                        DataColumn dc1 = new DataColumn();
                        dc1.DataType = System.Type.GetType("System.String");
                        dc1.ColumnName = "FaceQlty";
                        dc1.ReadOnly = false;
                        dc1.DefaultValue = cbBCondition.SelectedValue.ToString();
                        ds.Tables[0].Columns.Add(dc1);

                        DataColumn dc2 = new DataColumn();
                        dc2.DataType = System.Type.GetType("System.String");
                        dc2.ColumnName = "PackQlty";
                        dc2.ReadOnly = false;
                        dc2.DefaultValue = cbBCondition.SelectedValue.ToString();
                        ds.Tables[0].Columns.Add(dc2);
                    }
                    else if (cbResult.Checked == true)
                    {
                        DataColumn dc = new DataColumn();
                        dc.DataType = System.Type.GetType("System.String");
                        dc.ColumnName = "VerifyRst";
                        dc.ReadOnly = false;
                        dc.DefaultValue = cbBResult.SelectedValue.ToString();
                        ds.Tables[0].Columns.Add(dc);
                    }
                    // Handles pending window messages, such as repainting after the dialog closes,
                    // before the export starts.
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], fileName, dlg.FileName, dgvBuyInHistoryList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    // If the export fails, the error is logged and the success message is not
                    // shown.
                    ErrorHandler.LogError("JXC.Frm.GSPManage", "报表导出失败!", ex);
                }
            }
        }

        /// <summary>
        /// Opens the goods picker limited by the State value, then puts the chosen code in the code
        /// box.
        /// </summary>
        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.QueryGood.frmQueryGood frm = new Common.UserDataCrl.QueryGood.frmQueryGood();
                // The picker gets the herbal pieces goods type as its State value.
                frm.State = (int)GoodsGBTypeEnum.中药饮片;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (frm.Model != null)
                    {
                        txtGoodCode.Text = frm.Model.GoodCode;
                        // Focus goes back to the code box, so its Leave handler runs when the user
                        // moves on. Setting Text here does not refresh goodCodes by itself.
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                    else
                    {
                        // OK with no selected model clears the code box.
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
                ErrorHandler.LogError("JXC.Frm.GSPManage", "商品选择初始化失败!", ex);
            }
        }

        /// <summary>
        /// Turns the code, barcode or mnemonic in the box into the list of goods codes the search
        /// will use.
        /// </summary>
        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // The list is reset before the lookup. If the box is empty or the lookup throws,
                // it stays empty and the search falls back to the typed text.
                goodCodes = new List<string>();
                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                {
                    goodCodes = bll.GetGoodCodes(CommonUtil.InputText(txtGoodCode.Text.Trim()));
                }
            }
            catch (Exception ex)
            {
                // The false argument is passed on to the logger along with the error; the failed
                // lookup does not stop the user from leaving the box.
                ErrorHandler.LogError("JXC.Frm.GSPManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }
        }

        /// <summary>
        /// Rebinds the grid for the new page using the last query and sort.
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                dgvBuyInHistoryList_BindingDataSourceChanged(null, null);
            }
        }

        /// <summary>
        /// Loads one page of rows using the pager's index and size plus the grid's sort pair, adds
        /// the chosen quality columns, and binds the result. Search, Load and the pager all call it
        /// directly with null arguments.
        /// </summary>
        private void dgvBuyInHistoryList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds;
                // These three columns exist only in memory, added below, so they cannot be passed
                // as sort text. A single space is sent instead.
                if (dgvBuyInHistoryList.Sort[0].Equals("PackQlty") ||
                    dgvBuyInHistoryList.Sort[0].Equals("FaceQlty") ||
                    dgvBuyInHistoryList.Sort[0].Equals("VerifyRst")
                    )
                {
                    ds = bll.GetList(query, page_list.PageIndex, page_list.PageSize, " ");
                }
                else
                {
                    // Sort holds a column name and a direction, joined with a space, for example
                    // "JXC_Trd_BuyList.GoodCode asc".
                    ds = bll.GetList(query, page_list.PageIndex, page_list.PageSize, dgvBuyInHistoryList.Sort[0] + " " + dgvBuyInHistoryList.Sort[1]);
                }
                // Condition adds FaceQlty and PackQlty from cbBCondition; result adds VerifyRst
                // from cbBResult. Each new column fills all fetched rows with the selected text.
                if (cbCondition.Checked == true && cbResult.Checked == true)
                {
                    DataColumn dc1 = new DataColumn();
                    dc1.DataType = System.Type.GetType("System.String");
                    dc1.ColumnName = "FaceQlty";
                    dc1.ReadOnly = false;
                    dc1.DefaultValue = cbBCondition.SelectedValue.ToString();
                    ds.Tables[0].Columns.Add(dc1);

                    DataColumn dc2 = new DataColumn();
                    dc2.DataType = System.Type.GetType("System.String");
                    dc2.ColumnName = "PackQlty";
                    dc2.ReadOnly = false;
                    dc2.DefaultValue = cbBCondition.SelectedValue.ToString();
                    ds.Tables[0].Columns.Add(dc2);

                    DataColumn dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "VerifyRst";
                    dc.ReadOnly = false;
                    dc.DefaultValue = cbBResult.SelectedValue.ToString();
                    ds.Tables[0].Columns.Add(dc);
                }
                else if (cbCondition.Checked == true)
                {
                    DataColumn dc1 = new DataColumn();
                    dc1.DataType = System.Type.GetType("System.String");
                    dc1.ColumnName = "FaceQlty";
                    dc1.ReadOnly = false;
                    dc1.DefaultValue = cbBCondition.SelectedValue.ToString();
                    ds.Tables[0].Columns.Add(dc1);

                    DataColumn dc2 = new DataColumn();
                    dc2.DataType = System.Type.GetType("System.String");
                    dc2.ColumnName = "PackQlty";
                    dc2.ReadOnly = false;
                    dc2.DefaultValue = cbBCondition.SelectedValue.ToString();
                    ds.Tables[0].Columns.Add(dc2);
                }
                else if (cbResult.Checked == true)
                {
                    DataColumn dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "VerifyRst";
                    dc.ReadOnly = false;
                    dc.DefaultValue = cbBResult.SelectedValue.ToString();
                    ds.Tables[0].Columns.Add(dc);
                }
                // Replacing the DataSource rebinds the grid; column layout and formatting come
                // from the grid and CellFormatting.
                dgvBuyInHistoryList.DataSource = ds.Tables[0];
                // Updates the pager's previous and next buttons after each bind.
                page_list.SetBtnState();
                // Only an empty page after a user search shows the message; the first load stays
                // quiet.
                if ((ds.Tables[0].Rows.Count <= 0) && isQurey)    //无匹配结果
                {
                    CommonUtil.ShowInformation("无符合条件的信息");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "数据绑定失败", ex);
            }
        }

        /// <summary>
        /// Turns stored codes into display text while the rows are painted; the bound table keeps
        /// its raw values.
        /// </summary>
        private void dgvBuyInHistoryList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvBuyInHistoryList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
            {
                // A null IsRetailUnit shows as the no text, the same as false.
                if ((e.Value != null) && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }

            }
            else if (dgvBuyInHistoryList.Columns[e.ColumnIndex].DataPropertyName == "IsImport")
            {
                // IsImport uses the same yes/no rule.
                if ((e.Value != null) && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }

            }
            else if (dgvBuyInHistoryList.Columns[e.ColumnIndex].DataPropertyName == "DrugType")
            {
                if (e.Value != null)
                {
                    // Looks up the goods type record by its id. An unknown id shows an empty cell,
                    // not the number.
                    Evsatra.Busi.Entity.JXC_B_GoodsType dtcEntity = CommonHandle.GetGoodsType(Convert.ToInt32(e.Value));
                    if (dtcEntity != null)
                    {
                        e.Value = dtcEntity.Name;
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
            }
            else if (dgvBuyInHistoryList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
            {
                // An empty value is left as it is, so Convert.ToInt32 never gets an empty string.
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
            }
        }

        /// <summary>
        /// 台账类型下拉框
        /// </summary>
        /// <returns></returns>
        public List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> GetTypeList()
        {
            // The values match the strings btnSearch_Click compares against. The first entry
            // matches none of them, so it means no type filter.
            return new List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem>() {
                new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem(){Text="所有商品(药品、非药品)",Value="所有商品(药品、非药品)"},
                new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem(){Text="所有药品",Value="所有药品"},
                new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem(){Text="仅进口药品",Value="仅进口药品"},
                new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem(){Text="仅国产药品",Value="仅国产药品"},
                new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem(){Text="中药饮片台账",Value="中药饮片台账"}
            };
        }
        /// <summary>
        /// 药品质量状况/是否符合包装下拉框
        /// </summary>
        /// <returns></returns>
        public List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> GetCmbList()
        {
            // Each call returns a new list, so the two combo boxes that use it never share one
            // data source.
            return new List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem>() {
                    new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem(){Text="合格",Value="合格"},
                    new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem(){Text="准予销售",Value="准予销售"}
            };
        }
        /// <summary>
        /// 中药类型下拉框
        /// </summary>
        /// <returns></returns>
        public List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> GetRxTypeList()
        {
            // Its entries appear only in cbBRxType.
            return new List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem>() {
                    new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem(){Text="所有",Value="所有"},
                    new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem(){Text="中药材、饮片购进记录",Value="中药材、饮片购进记录"},
                    new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem(){Text="贵细中药材进货记录",Value="贵细中药材进货记录"}
            };
        }
        /// <summary>
        /// Binds the combo boxes and sets their defaults. The condition and result combos start on
        /// the first entry of GetCmbList.
        /// </summary>
        private void BindCmb()
        {
            cmbType.DataSource = GetTypeList();
            cmbType.DisplayMember = "Text";
            cmbType.ValueMember = "Value";

            // Each combo gets its own list instance. A shared list in the same BindingContext
            // would share one currency manager, and changing one combo would change the other.
            cbBCondition.DataSource = GetCmbList();
            cbBCondition.DisplayMember = "Text";
            cbBCondition.ValueMember = "Value";
            cbBCondition.SelectedValue = "合格";

            cbBResult.DataSource = GetCmbList();
            cbBResult.DisplayMember = "Text";
            cbBResult.ValueMember = "Value";
            cbBResult.SelectedValue = "合格";

            cbBRxType.DataSource = GetRxTypeList();
            cbBRxType.DisplayMember = "Text";
            cbBRxType.ValueMember = "Value";
            cbBRxType.SelectedValue = "所有";
        }
        /// <summary>
        /// Sets up the grid style, default dates, check boxes and combos, then runs a first query
        /// filtered only by date.
        /// </summary>
        private void frmBuyInHistory_Load(object sender, EventArgs e)
        {
            try
            {
                Common.SysCommon.StyleSet.SetDataGridView(dgvBuyInHistoryList);
                // Cleared before the pager is set below, so page changes from here on rebind the
                // grid.
                firstEnter = false;
                DateTime Now = new CommonService().GetNow();
                // The default range is one month back to one day ahead, taken from CommonService's
                // current time, not the local clock.
                timeSpan1.dtpEndDate.Value = Now.AddDays(1);
                timeSpan1.dtpStartDate.Value = Now.AddMonths(-1);

                //默认弹出自动列
                cbCondition.Checked = true;
                // Both auto-fill boxes start checked, so the first bind already shows the filled
                // quality columns.
                cbResult.Checked = true;

                //下拉框绑定
                BindCmb();

                // Applies the saved column layout under the same key btnSetColumn_Click uses.
                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvBuyInHistoryList, "frmBuyInHistory_" + dgvBuyInHistoryList.Name, StyleSet.dgvWidth_Emb);
                // The first query has only the date range; the other filters apply after the first
                // search.
                query = string.Format(" JXC_Trd_BuyList.GoodArrTime between '{0}' and '{1}' ",
                     DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));;
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                // The sort must be set before binding: the designer default is a pair of empty
                // strings, which would give blank sort text.
                dgvBuyInHistoryList.Sort = new string[] { "JXC_Trd_BuyList.GoodCode", "asc" };
                dgvBuyInHistoryList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体初始化失败", ex);
            }
        }

        /// <summary>
        /// Opens a print preview of the last query using the template file next to the program.
        /// </summary>
        private void btnBase1_Click(object sender, EventArgs e)
        {
            try
            {
                string reportPath = Application.StartupPath + @"\FstRptTemplate\frmBuyInHistory.frx";
                // A missing template gives a warning and no query is run.
                if (!File.Exists(reportPath))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }
                // Passes an empty sort string. The report data does not get the auto-filled
                // quality columns that the grid and export add.
                DataSet ds = bll.getDataSetByReport(query, "");

                this.report1.Load(reportPath);
                // The template must refer to the data by the name jxc_trd_buylist; it gets no
                // other data set.
                this.report1.RegisterData(ds, "jxc_trd_buylist");
                this.report1.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览药品收货记录时出错", ex);
            }
        }
    }
}
