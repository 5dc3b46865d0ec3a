/*
 * Shows a paged list of approved stock loss and overage entries for the date range and filters
 * that the caller sets through StartDate, EndDate, IsRetail and Type before the form loads. On
 * load, LoadList builds the shared query field, fills the reason lookup, shows the total amount,
 * sets the record count and binds the first page. The search button rebuilds the same query with
 * the four text box filters added. Page changes, searches and the export all read that one query
 * field, so it must be built before any binding. Cell formatting turns stored flags and codes into
 * display text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.SetCol;
namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    public partial class frmLOStaticList : frmManageEx
    {
        /// <summary>
        /// Stays true until LoadList runs, so page_PageIndexChanged does not rebind for page
        /// changes raised before the grid and query are set up.
        /// </summary>
        bool firstEnter = true;
        public frmLOStaticList()
        {
            InitializeComponent();
        }

        #region 变量定义

        /// <summary>
        /// StartDate and EndDate bound EnterTime; the end gets one extra minute and an exclusive
        /// less-than, so EndDate 17:30 keeps entries before 17:31.
        /// </summary>
        private DateTime _startDate;

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        private DateTime _endDate;

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// 2 adds no IsRetailUnit filter, 1 adds IsRetailUnit=1, and any other value adds
        /// IsRetailUnit=0.
        /// </summary>
        private int _isRetail;

        public int IsRetail
        {
            get { return _isRetail; }
            set { _isRetail = value; }
        }

        /// <summary>
        /// 0 adds LoType=0, 1 adds LoType=1, and any other value adds no LoType filter.
        /// </summary>
        private int _type;

        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Condition text shared by the money total, the record count, every page fetch and the
        /// export; it stays empty until LoadList or a search sets it.
        /// </summary>
        string query = "";//查询条件
        frmBusiAnalysisService service = new frmBusiAnalysisService();
        CommonService commonService = new CommonService();
        #endregion

        private void frmLOStaticList_Load(object sender, EventArgs e)
        {
            LoadList();
        }

        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared before rebuilding so conditions from an earlier search do not pile up;
                // the label is cleared because the retail and type parts below append to it.
                query = "";
                lbExplain.Text = "";

                query = string.Format(@" EnterTime >= '{0}' and EnterTime < '{1}' ",
                    StartDate, EndDate.AddMinutes(1));

                //损溢单号
                if (!string.IsNullOrEmpty(txtLONo.Text.Trim()))
                {
                    // Each text filter is added only when the trimmed box is non-empty, as a
                    // substring LIKE match on the trimmed text passed through
                    // CommonUtil.InputText.
                    query += string.Format(@" and LONo like '%{0}%' ", CommonUtil.InputText(txtLONo.Text.Trim()));
                }
                //商品名称
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(@" and GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                //生产厂家
                if (!string.IsNullOrEmpty(txtFactory.Text.Trim()))
                {
                    query += string.Format(@"  and Factory like '%{0}%' ", CommonUtil.InputText(txtFactory.Text.Trim()));
                }
                //批号
                if (!string.IsNullOrEmpty(txtBatchNo.Text.Trim()))
                {
                    query += string.Format(@"  and BatchNo like '%{0}%' ", CommonUtil.InputText(txtBatchNo.Text.Trim()));
                }

                // The label is built from these parts: IsRetail 1 with Type 0 gives "拆零报损金额:",
                // while IsRetail 2 with Type 2 leaves only "金额:".
                if (IsRetail != 2)//=2为全部
                {
                    if (IsRetail == 1)
                    {
                        query += " and IsRetailUnit=1 ";
                        lbExplain.Text = "拆零";
                    }
                    else
                    {
                        query += " and IsRetailUnit=0 ";
                        lbExplain.Text = "非拆零";
                    }
                }

                if (Type == 0)
                {
                    query += " and LoType=0 ";
                    lbExplain.Text += "报损";

                }
                else if (Type == 1)
                {
                    query += " and LoType=1 ";
                    lbExplain.Text += "报溢";
                }
                lbExplain.Text += "金额:";
                // Only rows with ChkState=1 are totaled, counted and listed.
                query += @" and ChkState=1 ";
                // Sums TotalAmt over every matching row, not just the current page, shown with two
                // decimals, so 1234.5 shows as 1234.50.
                lbLOMoney.Text = service.GetMoney(query, "TotalAmt", "jxc_trd_lolist").ToString("f2");
                // The count sets the pager's range; the index goes back to 1 and the first page is
                // bound by calling the handler directly, which ignores its null arguments.
                page.RecordCount = service.GetLOListCount(query);
                page.PageIndex = 1;
                dgvLOList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "损溢明细查询失败!", ex, true);
            }
        }

        /// <summary>
        /// Reuses the last built query and the grid's current sort, so the file follows the last
        /// search rather than what is typed now; the title names only the date range.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            //报表

            string titleReports = "损溢明细从" + DataTypeConvert.datetime_to_datestring(StartDate) + "到" + DataTypeConvert.datetime_to_datestring(EndDate);

            //设置文件类型
            SaveFileDialog sFileDialog = new SaveFileDialog();
            sFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 makes the .xls entry the default choice.
            sFileDialog.FilterIndex = 2;
            //设置默认文件类型显示顺序
            sFileDialog.RestoreDirectory = true;
            //保存对话框是否记忆上次打开的目录
            sFileDialog.FileName = titleReports;

            //点了保存按钮进入
            DialogResult rs = sFileDialog.ShowDialog();
            if (rs == DialogResult.OK)
            {
                string localFilePath = sFileDialog.FileName.ToString(); //获得文件路径 
                try
                {
                    // Fetches all matching rows without paging, in the same order as the grid,
                    // e.g. "LoNo desc".
                    DataSet ds = service.GetLOListDataSet(query, dgvLOList.Sort[0] + " " + dgvLOList.Sort[1]);
                    // Lets pending window messages run before the export starts.
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], titleReports, localFilePath, dgvLOList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "报表导出失败!", ex, true);
                }
            }
        }



        #region 绑定及格式化显示表格内容
        #region 设定列
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmCol = new frmSetDgvCol(dgvLOList);
                // Column settings are stored under "UcLOList_" plus the grid name; LoadList reads
                // the same key, so both must stay the same.
                frmCol.OuterDgvName = "UcLOList_" + dgvLOList.Name;
                DialogResult dr = frmCol.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    //重新加载列信息
                    frmSetDgvCol.RefreshCoulums(dgvLOList, frmCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "设定列出错!", ex, true);
            }
        }
        #endregion

        /// <summary>
        /// Loads only the page given by page.PageIndex and page.PageSize (15 as set in the
        /// designer), ordered by Sort[0] and Sort[1] joined with a space, then replaces the grid's
        /// data source and updates the pager buttons.
        /// </summary>
        private void dgvLOList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<JXC_Trd_LOList> list = service.GetLOList(query
                   , page.PageIndex, page.PageSize, dgvLOList.Sort[0] + " " + dgvLOList.Sort[1]);
                dgvLOList.DataSource = list;

                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "数据源绑定出错!", ex, true);
            }
        }

        private void dgvLOList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #region 数据显示格式化
        /// <summary>
        /// Changes only the shown text, not the bound data. ChkState is matched by column index,
        /// IsRetailUnit and IsPass by column name, and the lookup columns by DataPropertyName. Null
        /// or false flags show as 未审核 or 否. GoodType, LoType and the two Rpt status columns are
        /// converted to int and looked up through Global; null or empty values are left as they
        /// are. LoReason cells use htLoReason.
        /// </summary>
        private void dgvLOList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                //判断是否为检验状态单元
                if (dgvLOList.Columns["ChkState"] != null && dgvLOList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }

                }
                else if (dgvLOList.Columns[e.ColumnIndex].Name == "IsRetailUnit"
                    || dgvLOList.Columns[e.ColumnIndex].Name == "IsPass")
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

                    #region 公共对照表
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "LoType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetLOType(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "LoReason")
                {
                    CommonHandle.SetCellValue(e, htLoReason);
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"
                    || dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                    #endregion
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "修改单元格显示值出错!", ex, true);
            }
        }
        #endregion

        #endregion

        #region 页码改变事件
        /// <summary>
        /// Rebinds the current page with the existing query and sort, except while firstEnter is
        /// still true.
        /// </summary>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                dgvLOList_BindingDataSourceChanged(null, null);
            }
        }
        #endregion

        #region 加载字典

        /// <summary>
        /// Filled by GetDic from the LoReason dictionary entries and read only when formatting
        /// LoReason cells.
        /// </summary>
        Hashtable htLoReason = new Hashtable();
        /// <summary>
        /// 获取编码字典表
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService dicService = new ComboBoxItemService();
        
            //损溢原因
            List<ComboBoxItem> comboboxList = dicService.GetKeyList(-1, "LoReason");
            CommonHandle.FillHashTable(comboboxList, htLoReason);
        }
        #endregion

        #region 加载界面
        /// <summary>
        /// The grid is styled, firstEnter is cleared, the reason lookup is filled and the saved
        /// columns are applied before any data is bound, so the first page appears with the stored
        /// column layout and readable reason text.
        /// </summary>
        public void LoadList()
        {
            try
            {
                lbExplain.Text = "";
                StyleSet.SetDataGridView(dgvLOList);
                firstEnter = false;

                GetDic();


                //加载设定列
                frmSetDgvCol.RefreshCoulums(dgvLOList, "UcLOList_" + dgvLOList.Name, StyleSet.dgvWidth_Emb);

                //获取时间
                DateTime now = commonService.GetNow();

                // Unlike the search button, the first load has no text box filters, only the date,
                // retail, type and ChkState conditions.
                query = string.Format(@" EnterTime >= '{0}' and EnterTime < '{1}' ",
                    StartDate, EndDate.AddMinutes(1));

                if (IsRetail != 2)//=2为全部
                {
                    if (IsRetail == 1)
                    {
                        query += " and IsRetailUnit=1 ";
                        lbExplain.Text = "拆零";
                    }
                    else
                    {
                        query += " and IsRetailUnit=0 ";
                        lbExplain.Text = "非拆零";
                    }
                }

                if (Type == 0)
                {
                    query += " and LoType=0 ";
                    lbExplain.Text += "报损";

                }
                else if (Type == 1)
                {
                    query += " and LoType=1 ";
                    lbExplain.Text += "报溢";
                }
                lbExplain.Text += "金额:";
                query += @" and ChkState=1 ";
                lbLOMoney.Text = service.GetMoney(query, "TotalAmt", "jxc_trd_lolist").ToString("f2");
                page.RecordCount = service.GetLOListCount(query);
                page.PageIndex = 1;
                // Split gives {"LoNo", "desc"}, replacing the designer's {"GoodCode", null}, so
                // the first page and later fetches order by "LoNo desc" until the sort changes.
                dgvLOList.Sort ="LoNo,desc".Split(',');
                dgvLOList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "入库明细初始化失败!", ex, true);
            }
        }
        #endregion
   
    }
}
