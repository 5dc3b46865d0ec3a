/*
 * Lists prescription records in a grid for the date range given by StartDate and EndDate, one page
 * at a time. The caller sets both dates before the form loads. LoadMain then prepares the grid and
 * the type list, applies the saved column layout, fills the card-type dictionary and builds the
 * first filter. The search button rebuilds that filter from all the input boxes. Both paths store
 * the filter in the shared query field, set the pager's record count, reset to page 1 and call
 * dgvRcpMain_BindingDataSourceChanged, which fetches one page using query, the pager state and the
 * grid's Sort pair. CellFormatting turns stored codes and flags into display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    /// <summary>
    /// 业务分析（处方明细查询）
    /// </summary>
    public partial class frmRcpStaticMainList : frmManageEx
    {
        #region 公共字段及方法
        public DateTime monBaDt;
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// Read by LoadMain and the search handler to build the filter, so it must be set before
        /// the form is shown.
        /// </summary>
        public DateTime StartDate { get { return this._startDate; } set { _startDate = value; } }
        public DateTime EndDate { get { return this._endDate; } set { _endDate = value; } }

        #endregion

        #region 私有变量

        /// <summary>
        /// 查询条件
        /// </summary>
        private string query = "";
        /// <summary>
        /// 业务分析Service
        /// </summary>
        private frmBusiAnalysisService service = new frmBusiAnalysisService();
        /// <summary>
        /// 数据库日期访问
        /// </summary>
        private CommonService commonService = new CommonService();
        #endregion

        #region 构造及事件处理
        /// <summary>
        /// 构造
        /// </summary>
        public frmRcpStaticMainList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRcpStaticMainList_Load(object sender, EventArgs e)
        {
            LoadMain();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // The upper bound is EndDate plus one minute with a strict less-than, so an
                // EndDate of 17:30 gives a limit of 17:31 and a record made at 17:30:45 still
                // matches.
                query = String.Format(" MakeRcpTime >= '{0}' and MakeRcpTime< '{1}' ",
                    StartDate, EndDate.AddMinutes(1));
                // Index 0 is the all item, so no type condition is added; index 1 (internal)
                // formats as IsInnerRcp = True, and index 2 (external) as IsInnerRcp = False.
                if (!String.IsNullOrEmpty(cbRcpType.Text) && cbRcpType.SelectedIndex > 0)
                {
                    query += String.Format(" and IsInnerRcp = {0} ",
                    (cbRcpType.SelectedIndex == 1));
                }
                if (!String.IsNullOrEmpty(txtRcpNo.Text.Trim()))
                {
                    // The trimmed number is passed through CommonUtil.InputText and wrapped in %
                    // on both sides, so it matches anywhere in RcpNo.
                    query += String.Format("  and RcpNo like '%{0}%' ",
                        (CommonUtil.InputText(txtRcpNo.Text.Trim())));
                }
                if (!String.IsNullOrEmpty(txtNotepaperNo.Text.Trim()))
                {
                    query += String.Format("  and NotepaperNo like '%{0}%' ",
                        (CommonUtil.InputText(txtNotepaperNo.Text.Trim())));
                }
                if (!String.IsNullOrEmpty(txtClient.Text.Trim()))
                {
                    query += String.Format("  and Client like '%{0}%' ",
                        (CommonUtil.InputText(txtClient.Text.Trim())));
                }
                // Added on every search after the optional conditions, so only records with
                // ChkState=1 and IsSale=1 are ever listed.
                query += " and ChkState=1 and IsSale=1 ";
                // The total is counted before binding so the pager can size its page range; the
                // index is then reset so a new search always opens on page 1.
                page.RecordCount = service.GetRcpMainCount(query);
                page.PageIndex = 1;
                // Called directly with null arguments to reload the grid; that method reads only
                // the query field, the pager and the Sort pair.
                dgvRcpMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "处方查询失败!", ex, true);
            }
        }


        /// <summary>
        /// 设定列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol setFrm = new frmSetDgvCol(dgvRcpMain);
                // This key must match the one LoadMain passes to RefreshCoulums, or the saved
                // layout would not be applied when the form loads.
                string strDgvName = "UcRcpMain_" + dgvRcpMain.Name;


                setFrm.OuterDgvName = strDgvName;
                System.Windows.Forms.DialogResult result = setFrm.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // The column layout is reapplied only when the dialog returns OK; cancelling
                    // leaves the grid unchanged.
                    frmSetDgvCol.RefreshCoulums(dgvRcpMain, setFrm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetial_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // The pager has already updated PageIndex, so rebinding fetches that page with the
            // current filter.
            dgvRcpMain_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// Columns are matched by DataPropertyName rather than by position, so the display text
        /// stays correct after the user reorders columns. For every flag column, a null value shows
        /// the negative label.
        /// </summary>
        private void dgvRcpMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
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
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "否";
                    }
                    else
                    {
                        e.Value = "是";
                    }
                }
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "IsInnerRcp")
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
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "PayType")
                {
                    // Empty values are left as they are. Otherwise the value is converted to an
                    // int and looked up through Global.GetPayType; a value that cannot be
                    // converted throws, and the catch below logs it.
                    if (e.Value != null && !String.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetPayType(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"
                    || dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    if (e.Value != null && !String.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "IsSale")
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
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "CardType")
                {
                    // Looks the value up in htCardType, which holds entries only after GetDic has
                    // run.
                    CommonHandle.SetCellValue(e, htCardType);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "修改单元格显示值出错!", ex, true);
            }
        }

        private void dgvRcpMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The sort text is Sort[0] and Sort[1] joined by a space. The designer default
                // {"RcpNo", null} gives "RcpNo ", and LoadMain's {"RcpNo", "desc"} gives "RcpNo
                // desc".
                List<JXC_Trd_RcpMain> list = service.GetRcpMainList(query, page.PageIndex, page.PageSize, dgvRcpMain.Sort[0] + " " + dgvRcpMain.Sort[1]);
                dgvRcpMain.DataSource = list;

                // Runs after the new list is bound, so the pager buttons reflect the page that was
                // just loaded.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "绑定数据源出错!", ex, true);
            }
        }
        private void dgvRcpMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header row has a RowIndex of -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            btnDetial_Click(null, null);
        }
        #endregion

        #region 数据字典

        //销售类型
        private Hashtable htCardType = new Hashtable();

        /// <summary>
        /// 得到数据字典
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
            // A single condition pair, made of a column name and a value, is passed to
            // GetCambistList.
            String[][] strs = new string[1][];
            strs[0] = new String[2];
            strs[0][0] = "IsCard";
            strs[0][1] = "1";
            var cambistList = comboBoxItemService.GetCambistList(-1, strs);
            CommonHandle.FillHashTable(cambistList, htCardType);
        }

        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        public void LoadMain()
        {
            try
            {
                //初始化表格
                StyleSet.SetDataGridView(dgvRcpMain);

                // The type list is bound before the filter is built. Binding a DataSource selects
                // the first item, all, so the load-time filter adds no type condition.
                BindRcpType();
                //设定列
                frmSetDgvCol.RefreshCoulums(dgvRcpMain, "UcRcpMain_" + dgvRcpMain.Name, StyleSet.dgvWidth_Emb);

                DateTime date = commonService.GetNow();
                //得到数据字典
                GetDic();
                // The initial filter uses only the date range and the type, not the text boxes.
                // Otherwise it mirrors the search handler, including the one-minute upper bound.
                query = String.Format(" MakeRcpTime >= '{0}' and MakeRcpTime<'{1}' ",
                                StartDate, EndDate.AddMinutes(1));
                if (!String.IsNullOrEmpty(cbRcpType.Text) && cbRcpType.SelectedIndex > 0)
                {
                    query += String.Format(" and IsInnerRcp = {0} ",
                    (cbRcpType.SelectedIndex == 1));
                }
                query += " and ChkState=1 and IsSale=1 ";
                page.RecordCount = service.GetRcpMainCount(query);
                page.PageIndex = 1;
                // Replaces the designer's null direction before the first fetch, so page 1 is
                // ordered by RcpNo descending.
                dgvRcpMain.Sort = new string[] { "RcpNo", "desc" };
                dgvRcpMain_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "处方单初始化失败!", ex, true);
            }
        }

        public void BindRcpType()
        {
            // The filters read SelectedIndex rather than these Value strings, so the order of the
            // three items fixes what each choice means.
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            list.Add(new ComboBoxItem() { Value = "-1", Text = "全部" });
            list.Add(new ComboBoxItem() { Value = "1", Text = "内部处方" });
            list.Add(new ComboBoxItem() { Value = "0", Text = "外部处方" });
            cbRcpType.DataSource = list;
            cbRcpType.DisplayMember = "Text";
            cbRcpType.ValueMember = "Value";

        }
    }
}
