/*
 * A WinForms user control that lists return-in records in a paged, sortable grid, with filtering
 * and Excel export. LoadList must run first: it loads lookup dictionaries, restores the saved
 * column layout, fills the client combo box, sets a default one-month date range from server time
 * and binds the first page. The shared query field holds the current filter text. The basic search
 * builds it from the input boxes, the advanced query template replaces it outright, and paging,
 * rebinding and export all reuse it. Leaving the good-code box resolves matching codes into
 * goodCodes, which the basic search prefers over the typed text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.RtnIn
{
    public partial class UcRtnInList : UserControl
    {
        /// <summary>
        /// Current filter condition text sent to rtnService for counting, paging and export; it is
        /// rebuilt by btnSearch_list_Click and replaced by ucQuery_BtnClickEvent.
        /// </summary>
        private string query = "";
        /// <summary>
        /// While true, page_list_PageIndexChanged skips rebinding; LoadList clears it once the grid
        /// has been set up.
        /// </summary>
        private bool firstEnter;       // 首次进入

        private JXC_Trd_RtnInService rtnService = new JXC_Trd_RtnInService();
        private CommonService commonService = new CommonService();
        /// <summary>
        /// These lookup tables are filled by GetDic and read in dgvRtnList_CellFormatting to turn
        /// stored codes into display text. They stay empty until GetDic runs.
        /// </summary>
        Hashtable htRtnRsn = new Hashtable();      // 退货原因
        Hashtable htPretreatment = new Hashtable();    // 处理方式
        Hashtable htResult = new Hashtable();         // 结果
        Hashtable htQltyCase = new Hashtable();      // 质量情况
        Hashtable htVerifyRst = new Hashtable();      // 检验结果

        /// <summary>
        /// Codes resolved from txtGoodCode by txtGoodCode_Leave; when non-empty, the search ORs
        /// them together instead of using the typed text.
        /// </summary>
        List<string> goodCodes = new List<string>();

        private TradeService trdService = new TradeService();

        public UcRtnInList()
        {
            firstEnter = true;
            InitializeComponent();
        }

        private void dgvRtnList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Sort is a two-element array of column and direction, set to RtnNo desc in
                // LoadList, so the order argument becomes "RtnNo desc". Any exception is logged
                // and not rethrown, so the grid keeps its previous rows.
                List<JXC_Trd_RtnInList> list = rtnService.GetRtnInList(query, page.PageIndex, page.PageSize, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);
                dgvRtnList.DataSource = list;
                // Refreshes the pager buttons after the new page has been bound.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定数据源出错!", ex);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Ignores page changes raised before LoadList finishes, when no filter or sort is set
            // yet.
            if (!firstEnter)
            {
                this.dgvRtnList_BindingDataSourceChanged(null, null);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol setColFrm = new frmSetDgvCol(this.dgvRtnList);
                // This key must match the one LoadList passes to RefreshCoulums, or saved column
                // settings will not be restored on the next load.
                setColFrm.OuterDgvName = "UcRtnInList_" + dgvRtnList.Name;
                DialogResult dResult = setColFrm.ShowDialog();
                if (dResult == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvRtnList, setColFrm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex);
            }
        }

        private void dgvRtnList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Formatting is chosen by DataPropertyName, so it still works after columns are
                // reordered or hidden.
                if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                {
                    // A null value is shown as not audited, the same as false.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "MonCode")
                {
                    // MonCode is shown as a yes/no flag here, the same way as IsRetailUnit.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Blank values are left as they are; any other value is converted to int for
                    // the Global lookup, and a non-numeric value throws and is logged.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "QltyCase")
                {
                    // Dictionary-backed columns are mapped through the hashtables filled by
                    // GetDic.
                    CommonHandle.SetCellValue(e, htQltyCase);
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RtnRsn")
                {
                    CommonHandle.SetCellValue(e, htRtnRsn);
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "Pretreatment")
                {
                    CommonHandle.SetCellValue(e, htPretreatment);
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "Result")
                {
                    CommonHandle.SetCellValue(e, htResult);
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "VerifyRst")
                {
                    CommonHandle.SetCellValue(e, htVerifyRst);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex);
            }
        }

        /// <summary>
        /// 获取字典
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService dicService = new ComboBoxItemService();
            // Each category is requested with -1 as the first argument; BindCmBox uses 1 for the
            // client list.
            List<ComboBoxItem> result = dicService.GetKeyList(-1, "QltyCase");
            CommonHandle.FillHashTable(result, htQltyCase);
            result = dicService.GetKeyList(-1, "RtnRsn");
            CommonHandle.FillHashTable(result, htRtnRsn);
            result = dicService.GetKeyList(-1, "Pretreatment");
            CommonHandle.FillHashTable(result, htPretreatment);
            result = dicService.GetKeyList(-1, "Result");
            CommonHandle.FillHashTable(result, htResult);
            result = dicService.GetKeyList(-1, "VerifyRst");
            CommonHandle.FillHashTable(result, htVerifyRst);
        }

        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // One day is added to the end date and compared with strict less-than so the whole
                // end day is included. For example, an end date of the 10th becomes "< 11th",
                // which matches any time on the 10th.
                query = string.Format(" RtnTime >= '{0}' and RtnTime < '{1}' ",
                    DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate),
                    DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate.AddDays(1)));
                if (!string.IsNullOrEmpty(this.textBoxBase1.Text.Trim()))
                {
                    // Typed text goes through CommonUtil.InputText before being placed inside the
                    // like pattern.
                    query += string.Format(" and RtnNo like '%{0}%' ", CommonUtil.InputText(this.textBoxBase1.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(this.txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtFactory.Text.Trim()))
                {
                    query += string.Format("  and Factory like '%{0}%' ", CommonUtil.InputText(this.txtFactory.Text.Trim()));
                }
                // Index 0 adds no client filter. Otherwise the client is matched on the displayed
                // text, not on the combo's value.
                if (this.cbClient.SelectedIndex > 0)
                {
                    query += string.Format("  and ClientName like '%{0}%' ", CommonUtil.InputText(this.cbClient.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtBatchNo.Text.Trim()))
                {
                    query += string.Format("  and BatchNo like '%{0}%' ", CommonUtil.InputText(this.txtBatchNo.Text.Trim()));
                }

                // Resolved codes from txtGoodCode_Leave take priority; the raw text is used only
                // when the lookup returned nothing.
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()) || goodCodes.Count > 0)
                {
                    if (goodCodes.Count > 0)
                    {
                        // Builds "and ( GoodCode like 'A%' or GoodCode like 'B%' )". After the
                        // loop the text ends in "or", and Substring drops those last two
                        // characters. The clauses added before this one end with a space, so the
                        // missing leading space does no harm.
                        query += "and ( ";
                        foreach (string s in goodCodes)
                        {
                            query += string.Format(" GoodCode like '{0}%' or", s);
                        }
                        query = query.Substring(0, query.Length - 2);
                        query += " )";
                    }
                    else
                    {
                        // Unlike the other text filters, this is a prefix match, with no leading
                        // wildcard.
                        query += string.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }
                }

                // The count must be set before resetting to page 1 and binding, so the pager knows
                // the page total for the new filter.
                page.RecordCount = rtnService.GetRtnInListCount(query);
                page.PageIndex = 1;
                dgvRtnList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单查询失败!", ex);
            }
        }

        /// <summary>
        /// 弹出退入商品详细页面
        /// </summary>
        private void dgvRtnList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the header row gives RowIndex -1 and is ignored.
                if (e.RowIndex < 0) { return; }
                JXC_Trd_RtnInList model = dgvRtnList.GetModelByRowIndex<JXC_Trd_RtnInList>(e.RowIndex);
                if (model != null)
                {
                    frmRtnInGood frmFunc = new frmRtnInGood();
                    frmFunc.lbTitle.Text = "详细信息";
                    frmFunc.listModel = model;
                    frmFunc.flag = 1;                                 // 详细
                    frmFunc.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出退入商品详细出错!", ex);
            }
        }

        /// <summary>
        /// 导出报表
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The title is built from the date pickers' raw values and is used both as the default
            // file name and as the export title.
            string title = string.Format("退入明细从{0}到{1}", DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value));
            SaveFileDialog outputFileDialog = new SaveFileDialog();//实例化打开文件对话框类
            outputFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";//筛选文件
            outputFileDialog.FilterIndex = 2;//默认选择Excel2003表格文件
            outputFileDialog.RestoreDirectory = true;//设置是否保存目录
            outputFileDialog.FileName = title;
            DialogResult dr = outputFileDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string FilePath = outputFileDialog.FileName.ToString();//取得文件路径
                try
                {
                    // Uses the same filter and sort as the grid but no paging, so the export holds
                    // every matching row, not just the visible page. Nothing is exported if the
                    // dialog is cancelled.
                    DataSet ds = rtnService.GetRtnInListDataSet(query, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);
                    // Lets pending UI messages, such as repainting after the dialog closes, run
                    // before the export blocks the UI thread.
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], title, outputFileDialog.FileName, dgvRtnList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex);
                }
            }
        }

        /// <summary>
        /// 商品码 选择
        /// </summary>
        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood frm = new Common.UserDataCrl.QueryGood.frmQueryGood();
                frm.State = 5;
                DialogResult dg = frm.ShowDialog();
                if (dg == DialogResult.OK)
                {
                    // An OK result with no selected model clears the box instead of keeping old
                    // text.
                    if (frm.Model != null)
                    {
                        this.txtGoodCode.Text = frm.Model.GoodCode;
                        // Focus is returned to the box, so its Leave handler refreshes goodCodes
                        // once the user moves on.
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

        /// <summary>
        /// 商品信息  更新 
        /// </summary>
        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // Reset on every leave so that clearing the box drops stale codes. If the lookup
                // throws, the list stays empty and the search falls back to the typed text.
                goodCodes = new List<string>();
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text))
                {
                    goodCodes = trdService.GetGoodCodes(CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }
        }

        /// <summary>
        /// 提示
        /// </summary>
        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            // The tip appears immediately and stays for five seconds.
            tip.AutoPopDelay = 5000;
            tip.InitialDelay = 0;
            tip.ReshowDelay = 500;
            tip.ShowAlways = true;
            tip.SetToolTip(this.txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any control wired to this handler runs the basic search, which replaces any
            // advanced query filter.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_list_Click(null, null);
            }
        }

        /// <summary>
        /// 时间范围
        /// </summary>
        private void timeSpan1_eventTimeSpanChanged()
        {
            // Changing the date range reruns the basic search at once.
            btnSearch_list_Click(null, null);
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            this.ucQuery.CloseQueryTemplate();
        }

        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template's condition replaces the whole filter, discarding the basic search
                // fields. Paging and export then use it until the next basic search.
                this.query = str;
                page.RecordCount = rtnService.GetRtnInListCount(this.query);
                page.PageIndex = 1;
                dgvRtnList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex);
            }
        }

        /// <summary>
        /// 公共数据加载
        /// </summary>
        public void LoadList()
        {
            try
            {
                // Dictionaries are loaded before any rows are bound so cell formatting has its
                // lookup data, and the saved column layout is applied before the first bind.
                GetDic();
                StyleSet.SetDataGridView(dgvRtnList);
                frmSetDgvCol.RefreshCoulums(dgvRtnList, "UcRtnInList_" + dgvRtnList.Name, StyleSet.dgvWidth_Emb);
                // From here on, pager page changes rebind the grid.
                this.firstEnter = false;
                BindCmBox();
                // The date range comes from server time via commonService, not the local clock.
                // The end is set one day ahead and the start one month back.
                DateTime dt = commonService.GetNow();
                timeSpan1.dtpEndDate.Value = dt.AddDays(1);
                timeSpan1.dtpStartDate.Value = dt.AddMonths(-1);
                // Unlike btnSearch_list_Click, EndDate is used here without adding a day.
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ",
                    DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate),
                    DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate));
                page.RecordCount = rtnService.GetRtnInListCount(query);
                page.PageIndex = 1;
                // Must be set before binding, because dgvRtnList_BindingDataSourceChanged reads
                // Sort[0] and Sort[1].
                dgvRtnList.Sort = new string[] { "RtnNo", "desc" };
                dgvRtnList_BindingDataSourceChanged(null, null);
                // The advanced query panel starts with zero width.
                ucQuery.Width = 0;
                // Advanced query results come back through ucQuery_BtnClickEvent, which replaces
                // query and rebinds from page 1.
                this.ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                this.ucQuery.TableName = "JXC_Trd_RtnInList";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单明细初始化失败!", ex);
            }
        }

        public void BindCmBox()
        {
            ComboBoxItemService dicService = new ComboBoxItemService();
            // The client list is fetched with 1 as the first argument. Selecting the entry at
            // index 0 applies no client filter in the search.
            List<ComboBoxItem> list = dicService.GetKeyList(1, "Client");
            this.cbClient.DataSource = list;
            this.cbClient.DisplayMember = "Text";
            this.cbClient.ValueMember = "Value";
        }
    }
}
