/*
 * Lists checked return-in records for the date range set through StartDate and EndDate, showing a
 * summed amount and a paged grid. LoadList runs on form load: it fills the code dictionaries,
 * restores the saved column layout, binds the client list and builds the first filter. The search
 * button rebuilds that filter from the text boxes. Both store the filter in query, then fetch the
 * total amount, the record count and the first page, in that order. Paging and export reuse the
 * stored query and the grid's Sort pair, and CellFormatting turns stored codes into display text
 * through the hashtables filled by GetDic.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    public partial class frmRtnInStaticList : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        /// <summary>
        /// True from construction until LoadList clears it, so page_PageIndexChanged does not
        /// rebind before the dictionaries, sort and query are ready.
        /// </summary>
        bool firstEnter;
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// Selects the retail-unit filter: 2 adds none, 1 keeps IsRetailUnit=1 rows, and any other
        /// value, including the default 0, keeps IsRetailUnit=0 rows.
        /// </summary>
        private int _isRetail;
        #region 对外公有属性
        public DateTime StartDate { get { return _startDate; } set { _startDate = value; } }
        public DateTime EndDate { get { return _endDate; } set { _endDate = value; } }
        public int IsRetail { get { return _isRetail; } set { _isRetail = value; } }
        #endregion
        public frmRtnInStaticList()
        {
            // Set before InitializeComponent so the paging guard is already in place while the
            // designer configures the pager.
            firstEnter = true;
            InitializeComponent();
        }
        /// <summary>
        /// The last built WHERE fragment, shared by paging, binding and export. The export
        /// therefore uses the filter from the last search or load, not what is currently typed in
        /// the boxes.
        /// </summary>
        String query = "";
        frmBusiAnalysisService service = new frmBusiAnalysisService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// Code-to-text maps for the dictionary columns. They stay empty until GetDic fills them,
        /// and CellFormatting looks codes up in them.
        /// </summary>
        Hashtable htRtnRsn = new Hashtable();
        Hashtable htPretreatment = new Hashtable();
        Hashtable htResult = new Hashtable();
        Hashtable htQltyCase = new Hashtable();
        Hashtable htVerifyRst = new Hashtable();
        private void frmRtnInStaticList_Load(object sender, EventArgs e)
        {
            LoadList();
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // The upper bound is EndDate plus one minute and is exclusive. For example,
                // EndDate 23:59 gives RtnTime < 00:00 of the next day, so that whole last minute
                // is included. Dates are written with DateTime's default string form.
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", StartDate, EndDate.AddMinutes(1));
                // Each filter box is trimmed and skipped when blank, and each non-blank value adds
                // a contains-style LIKE condition.
                if (!string.IsNullOrEmpty(textBoxBase1.Text.Trim()))
                {
                    query += string.Format(" and RtnNo like '%{0}%' ", CommonUtil.InputText(textBoxBase1.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtFactory.Text.Trim()))
                {
                    query += string.Format("  and Factory like '%{0}%' ", CommonUtil.InputText(txtFactory.Text.Trim()));
                }
                // Uses the combo's displayed text, so the client filter matches by name rather
                // than by the bound Value.
                if (!string.IsNullOrEmpty(cbClient.Text.Trim()))
                {
                    query += string.Format("  and ClientName like '%{0}%' ", CommonUtil.InputText(cbClient.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtBatchNo.Text.Trim()))
                {
                    query += string.Format("  and BatchNo like '%{0}%' ", CommonUtil.InputText(txtBatchNo.Text.Trim()));
                }
                // When IsRetail is 2, lbExplain keeps its existing text.
                if (IsRetail == 2)
                { }
                else if (IsRetail == 1)
                {
                    query += " and IsRetailUnit=1 ";
                    lbExplain.Text = "拆零退货金额";
                }
                else
                {
                    query += " and IsRetailUnit=0 ";
                    lbExplain.Text = "非拆零退货金额";
                }
                // Only rows with ChkState=1 are ever counted, summed or listed.
                query += " and ChkState=1 ";
                // The sum of TotalAmt over the filter, shown with two decimals. For example,
                // 1234.5 becomes "1234.50".
                lbRtnInMoney.Text = service.GetMoney(query, "TotalAmt", "jxc_trd_rtninlist").ToString("f2");
                page.RecordCount = service.GetRtnInListCount(query);
                // Paging restarts at the first page because the record count for the new filter
                // may have fewer pages.
                page.PageIndex = 1;
                // Called directly with null arguments to load the first page.
                dgvRtnList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "退入单查询失败!", ex, true);
            }

        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            string fileName = "退入明细从" + DataTypeConvert.datetime_to_datestring(StartDate) + "到" + DataTypeConvert.datetime_to_datestring(EndDate);
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            dialog.FileName = fileName;
            //点击保存
            DialogResult dr = dialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string filePath = dialog.FileName.ToString();
                try
                {
                    // Fetches every row matching the stored query, not just the visible page, in
                    // the grid's current sort order.
                    DataSet ds = service.GetRtnInListDataSet(query, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);
                    // Lets the UI process pending messages after the query returns and before the
                    // export starts.
                    System.Windows.Forms.Application.DoEvents();
                    DataTable dt = ds.Tables[0];
                    Evsatra.Common.SysCommon.NPOIHelper.Export(dt, fileName, filePath, this.dgvRtnList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {

                    ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "报表导出失败!", ex, true);
                }
            }
        }

 
        /// <summary>
        /// 设定列功能
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.SetCol.frmSetDgvCol f = new Common.UserDataCrl.SetCol.frmSetDgvCol(this.dgvRtnList);
                // This key must match the one LoadList passes to RefreshCoulums, or saved column
                // settings will not be restored on the next load.
                f.OuterDgvName = "UcRtnInList_" + dgvRtnList.Name;
                DialogResult dr = f.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvRtnList, f.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "设定列出错!", ex, true);
            }
        }

        private void dgvRtnList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Joins the two Sort entries with a space, for example "RtnNo desc". A null
                // direction adds nothing, because concatenating null gives an empty string. Any
                // failure is logged and the grid keeps its previous data.
                List<JXC_Trd_RtnInList> list = service.GetRtnInList(query, page.PageIndex, page.PageSize, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);
                dgvRtnList.DataSource = list;
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "绑定数据源出错!", ex, true);
            }
        }

        private void dgvRtnList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// 设置数据内容
        /// </summary>
        private void dgvRtnList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Each branch rewrites only e.Value for one data property. Columns without a
                // branch display their raw values.
                if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                {
                    // A null ChkState or a false ChkState shows the not-checked text.
                    if ((e.Value == null) || (!Convert.ToBoolean(e.Value)))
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
                    // A null IsRetailUnit shows the "no" text, the same as false.
                    if ((e.Value != null) && (Convert.ToBoolean(e.Value)))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"
                    || dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Blank status values are left as they are. Other values are converted to int
                    // before lookup, so a non-numeric value throws and is logged.
                    if ((e.Value != null) && (!string.IsNullOrEmpty(e.Value.ToString())))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if ((e.Value != null) && (!string.IsNullOrEmpty(e.Value.ToString())))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "QltyCase")
                {
                    // Relies on htQltyCase having been filled by GetDic.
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
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "修改单元格显示值出错!", ex, true);
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Skips the rebinding while firstEnter is still true.
            if (!firstEnter)
            {
                dgvRtnList_BindingDataSourceChanged(null, null);
            }
        }
        /// <summary>
        /// Loads each dictionary list by its key name and copies it into the matching hashtable.
        /// LoadList must call this before any rows are bound so that formatting can find the codes.
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService boxService = new ComboBoxItemService();
            List<ComboBoxItem> keyList = boxService.GetKeyList(-1, "QltyCase");
            CommonHandle.FillHashTable(keyList, htQltyCase);
            keyList = boxService.GetKeyList(-1, "RtnRsn");
            CommonHandle.FillHashTable(keyList, htRtnRsn);
            keyList = boxService.GetKeyList(-1, "Pretreatment");
            CommonHandle.FillHashTable(keyList, htPretreatment);
            keyList = boxService.GetKeyList(-1, "Result");
            CommonHandle.FillHashTable(keyList, htResult);
            keyList = boxService.GetKeyList(-1, "VerifyRst");
            CommonHandle.FillHashTable(keyList, htVerifyRst);
        }
        #region 加载数据
        /// <summary>
        /// 为主列表加载数据
        /// </summary>
        public void LoadList()
        {
            try
            {
                GetDic();
                // Cleared before PageIndex and Sort are set below, so page changes from here on
                // rebind the grid.
                firstEnter = false;
                StyleSet.SetDataGridView(dgvRtnList);
                // Restores the column layout that btnSetColumn_Click saved under the same key.
                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvRtnList, "UcRtnInList_" + dgvRtnList.Name, StyleSet.dgvWidth_Emb);
                BindCmBox();
                DateTime now = commonService.GetNow();
                // Builds the same date, retail-unit and ChkState filter as the search button, but
                // without any text filters.
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", StartDate, EndDate.AddMinutes(1));
                if (IsRetail == 2)
                { }
                else if (IsRetail == 1)
                {
                    query += " and IsRetailUnit=1 ";
                    lbExplain.Text = "拆零退货金额";
                }
                else
                {
                    query += " and IsRetailUnit=0 ";
                    lbExplain.Text = "非拆零退货金额";
                }
                query += " and ChkState=1 ";
                lbRtnInMoney.Text = service.GetMoney(query, "TotalAmt", "jxc_trd_rtninlist").ToString("f2");
                page.RecordCount = service.GetRtnInListCount(query);
                page.PageIndex = 1;
                // Replaces the designer's GoodCode sort with RtnNo descending before the first
                // page is fetched.
                dgvRtnList.Sort = new string[] { "RtnNo", "desc" };
                dgvRtnList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "退入单明细初始化失败!", ex, true);
            }
        }
        /// <summary>
        /// 绑定客户下拉框
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService cmbIttemService = new ComboBoxItemService();
            List<ComboBoxItem> list;
            //绑定客户
            list = cmbIttemService.GetKeyList(1, "Client");
            // Setting DataSource replaces the designer's fixed combo items with the client list.
            cbClient.DataSource = list;
            cbClient.DisplayMember = "Text";
            cbClient.ValueMember = "Value";
        }
        #endregion
    }
}
