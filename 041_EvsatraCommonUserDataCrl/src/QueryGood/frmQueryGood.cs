/*
 * Runs a goods picker dialog. On Load it builds a fixed system condition (sysWhere) from
 * FirstApvTable, isHaveStock and State, and a user condition (query) from qfFilter and filter. The
 * quick-search boxes and the advanced query template later replace query. Each reload joins query
 * and sysWhere with " and ", sets the pager's RecordCount from JXC_Good_BaseInfoService.GetCount
 * and binds one page through dgvExGood_BindingDataSourceChanged. The OK button, Enter in the grid
 * or a double-click then sets Model and GCode and closes with DialogResult.OK, once
 * ValidateGoodInfo passes where it applies. The public properties are read only in Load, so
 * callers must set them before showing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    /// <summary>
    /// 商品查询选择
    /// </summary>
    public partial class frmQueryGood : frmManageEx
    {
        public object objKey
        {
            get;
            set;
        }

        /// <summary>
        /// Set from the grid's current row whenever a selection is attempted, even if it is then
        /// rejected. ValidateGoodInfo reads it, so it must be non-null before that call.
        /// </summary>
        public JXC_Good_BaseInfo Model { get; set; }
        /// <summary>
        /// 第一次选择的药品查询商品时的条件
        /// </summary>
        public string filter { get; set; }
        /// <summary>
        /// 页面是否是完整的,进行单据商品录入时，
        /// 单据选择的商品数据不完整时弹出商品明细界面，补录商品数据
        /// </summary>
        public bool IsIntegrity { get; set; }
        /// <summary>
        /// 选择的商品码
        /// </summary>
        public string GCode { get; set; }
        /// <summary>
        /// 前期查询条件
        /// </summary>
        public string qfFilter { get; set; }

        /// <summary>
        /// 是否查询首营商品
        /// </summary>
        private int firstApvTable = 0;
        /// <summary>
        /// 1 adds "IsFirstApvTable = true" and 2 adds "IsFirstApvTable =false" to sysWhere. Any
        /// other value, including the default 0, adds no condition.
        /// </summary>
        public int FirstApvTable
        {
            get { return firstApvTable; }
            set { firstApvTable = value; }
        }

        /// <summary>
        /// 是否只查询有库存的商品
        /// </summary>
        private bool ishavestock = false;
        /// <summary>
        /// When true, sysWhere keeps only goods whose StkQty or RetailStkQty is above zero.
        /// </summary>
        public bool isHaveStock
        {
            get { return ishavestock; }
            set { ishavestock = value; }
        }

        /// <summary>
        /// 商品状态
        /// </summary>
        private int state = 1;
        /// <summary>
        /// Turned into a sysWhere clause in Load. The default 1 gives " State = 1", 5 gives " State
        /// != 0", 4 adds nothing, and any other value is matched exactly.
        /// </summary>
        public int State
        {
            get { return state; }
            set { state = value; }
        }


        /// <summary>
        /// 是否启用快速查询
        /// </summary>
        private bool useSearch = true;
        /// <summary>
        /// When false, Load makes both text boxes read-only and disables both search buttons, so
        /// the list stays as first loaded.
        /// </summary>
        public bool UseSearch
        {
            get { return useSearch; }
            set { useSearch = value; }
        }

        #region 常用变量
        /// <summary>
        /// User-side condition, empty when there is none. Load appends to it, while btnSearch_Click
        /// and ucQuery_BtnClickEvent overwrite it entirely.
        /// </summary>
        private string query = "";
        /// <summary>
        /// Built once in Load and appended to every count and page query, so no user search can
        /// drop it.
        /// </summary>
        private string sysWhere = "";// 系统添加的条件
        /// <summary>
        /// Passed to GetList as its own argument. It is set only in Load, when filter is classified
        /// as query type 2, and later searches never clear it.
        /// </summary>
        private string docode = "";// 助记码条件
        /// <summary>
        /// True from construction until Load runs, so pageUser_PageIndexChanged ignores page
        /// notifications that arrive before the conditions are built.
        /// </summary>
        private bool firstEnter;
        private JXC_Good_BaseInfoService baseInfoBLL = new JXC_Good_BaseInfoService();
        #endregion


        public frmQueryGood()
        {
            firstEnter = true;
            InitializeComponent();
        }
        /// <summary>
        /// Shows the given list straight away. Load normally rebinds the grid from the service
        /// afterwards, which replaces this list.
        /// </summary>
        public frmQueryGood(List<JXC_Good_BaseInfo> list)
        {
            firstEnter = true;
            InitializeComponent();
            dgvExGood.DataSource = list;
        }
        /// <summary>
        /// Builds the conditions, loads the first page, sets focus, hooks up the advanced query
        /// panel and applies UseSearch. Any exception is logged and reported instead of being
        /// thrown.
        /// </summary>
        private void frmQueryGood_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(dgvExGood);
                firstEnter = false;

                #region 加载条件
                // Each clause gets a leading " and " only when the builder already holds text, so
                // sysWhere never starts with "and".
                System.Text.StringBuilder whereSql = new System.Text.StringBuilder();
                if (FirstApvTable == 1)//首营
                {
                    if (!string.IsNullOrEmpty(whereSql.ToString()))
                    {
                        whereSql.Append(" and ");
                    }
                    whereSql.Append("  IsFirstApvTable = true ");
                }
                else if (FirstApvTable == 2)//非首营
                {
                    if (!string.IsNullOrEmpty(whereSql.ToString()))
                    {
                        whereSql.Append(" and ");
                    }
                    whereSql.Append("  IsFirstApvTable =false ");
                }
                if (isHaveStock)
                {
                    if (!string.IsNullOrEmpty(whereSql.ToString()))
                    {
                        whereSql.Append(" and ");
                    }
                    whereSql.Append("  (StkQty > 0 || RetailStkQty > 0) ");
                }
                // Example: State 5 yields " State != 0", State 4 yields no clause, and State 3
                // yields " State = 3".
                if (State == 5)
                {
                    if (!string.IsNullOrEmpty(whereSql.ToString()))
                    {
                        whereSql.Append(" and ");
                    }
                    whereSql.Append(string.Format(" State != 0", this.State));
                }
                else if (State == 4)
                {
                }
                else
                {
                    if (!string.IsNullOrEmpty(whereSql.ToString()))
                    {
                        whereSql.Append(" and ");
                    }
                    whereSql.Append(string.Format(" State = {0}", this.State));
                }
                sysWhere = whereSql.ToString();
                // qfFilter goes into query first, so the filter clause below is joined after it
                // with " and ".
                if (!string.IsNullOrEmpty(qfFilter))
                {
                    query += qfFilter;
                }
                // The filter text is shown in the name box if CommonUtil.IsChinese says so,
                // otherwise in the code box. It then becomes one parenthesised OR group chosen by
                // GetGoodQueryType.
                if (!string.IsNullOrEmpty(filter))//如果查询条件存在将商品名称和编码设置该条件
                {
                    if (CommonUtil.IsChinese(filter))
                    {
                        txtGoodName.Text = filter;
                    }
                    else
                    {
                        txtGoodCode.Text = filter;
                    }
                    StringBuilder temp = new StringBuilder();
                    temp.Append(" (");
                    int queryType = CommonHandle.GetGoodQueryType(filter);
                    if (queryType == 0)
                    {
                        // Example: filter "AB" classified as type 0 gives " ( GoodCode like 'AB%'
                        // or  ApvNo like '%AB')". Single quotes are doubled so they stay inside
                        // the literal.
                        temp.Append(string.Format(" GoodCode like '{0}%'", filter.Replace("'", "''")));
                    }
                    else if (queryType == 1)
                    {
                        temp.Append(string.Format(" GoodBarCode like '{0}%' ", txtGoodCode.Text.Trim().Replace("'", "''")));
                    }
                    else if (queryType == 2)
                    {
                        temp.Append(string.Format(" DoCode like '%{0}%'", filter.Replace("'", "''")));
                        docode = filter;
                    }
                    else if (queryType == 4)
                    {
                        temp.Append(string.Format(" GoodName like '{0}%'", filter.Replace("'", "''")));
                        temp.Append(string.Format(" or ProductName like '{0}%'", filter.Replace("'", "''")));
                    }
                    else
                    {
                        // An unrecognised type warns and adds "1=0", so only the ApvNo alternative
                        // appended below can still match.
                        CommonUtil.ShowWarning("找不到商品");
                        temp.Append(" 1=0");
                    }
                    // Closes the parenthesis opened above. The ApvNo alternative ends in '%{0}'
                    // with no trailing wildcard, so it matches only approval numbers that end with
                    // the filter text.
                    temp.Append(string.Format(" or  ApvNo like '%{0}')", filter.Trim().Replace("'", "''")));
                    if (!string.IsNullOrEmpty(query))
                    {
                        query += " and ";
                    }
                    query += temp.ToString();
                }
                #endregion

                // Example: query "X" with sysWhere " State = 1" gives "X and  State = 1". If
                // either side is empty, the other is used alone.
                string whereString = string.IsNullOrEmpty(query) ? sysWhere : (string.IsNullOrEmpty(sysWhere) ? query : query + " and " + sysWhere);
                page.RecordCount = this.baseInfoBLL.GetCount(whereString);
                // When nothing matches, this falls back to btnSearch_Click. That rebuilds query
                // from the text boxes, which now hold filter, using its own rules (for example
                // name contains), and then rebinds.
                if (page.RecordCount == 0)
                {
                    this.btnSearch_Click(null, null);
                }
                else
                {
                    // Sets an explicit ascending GoodCode sort before the first page is fetched,
                    // because the sort pair is concatenated into GetList's order argument.
                    dgvExGood.Sort = new string[] { "GoodCode", "asc" };
                    dgvExGood_BindingDataSourceChanged(null, null);
                }
                // Puts focus on the grid when rows were loaded so Enter confirms at once, and
                // otherwise on the code box for a new search.
                if (dgvExGood.RowCount > 0)
                {
                    dgvExGood.Select();
                }
                else
                {
                    txtGoodCode.Select();
                }

                // A zero width keeps the advanced query panel collapsed. Its result arrives
                // through BtnClickEvent, subscribed here.
                ucQuery.Width = 0;
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Good_BaseInfo";

                // Runs after the first load, so the initial list is still shown even with
                // searching disabled.
                if (!useSearch)
                {
                    txtGoodCode.ReadOnly = true;
                    txtGoodName.ReadOnly = true;
                    btnSearch.Enabled = false;
                    btnSearchEx.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "商品选择初始化失败!", ex, true);
            }
        }
        #region DataGirdView操作相关
        /// <summary>
        /// 按当前页加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGood_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Joins query and sysWhere the same way as Load and the search handlers, so the count
            // and the page rows use one condition.
            var tempWhere = string.IsNullOrEmpty(query) ? sysWhere : (string.IsNullOrEmpty(sysWhere) ? query : query + " and " + sysWhere);
            // Fetches only the current page. The order argument joins the two Sort entries, giving
            // for example "GoodCode asc".
            List<JXC_Good_BaseInfo> list = this.baseInfoBLL.GetList(tempWhere,
                docode, page.PageIndex, page.PageSize, dgvExGood.Sort[0] + " " + dgvExGood.Sort[1]);
            dgvExGood.DataSource = list;
            // Called after the new page is bound so the pager buttons reflect the current page and
            // record count.
            page.SetBtnState();
        }
        /// <summary>
        /// 页码改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageUser_PageIndexChanged(object sender, EventArgs e)
        {
            // Skipped until Load has run, so no query goes out before sysWhere is built.
            if (!firstEnter)
            {

                dgvExGood_BindingDataSourceChanged(null, null);
            }
        }
        /// <summary>
        /// 格式化显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGood_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            #region 是否进口
            // Any non-null value whose text is not exactly "False" is shown as 是.
            if (dgvExGood.Columns[e.ColumnIndex].Name == "IsImport" && e.Value != null)
            {
                if (e.Value.ToString().Equals("False"))
                {
                    e.Value = "否";
                }
                else
                {
                    e.Value = "是";
                }
            }
            #endregion
            #region 商品类型
            // Codes 0 to 5 map to fixed category names, any other code shows 其他, and null is left
            // as it is.
            if (dgvExGood.Columns[e.ColumnIndex].Name == "GoodType")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                        e.Value = "药品";
                    else if (e.Value.ToString() == "1")
                        e.Value = "器械";
                    else if (e.Value.ToString() == "2")
                        e.Value = "化妆品";
                    else if (e.Value.ToString() == "3")
                        e.Value = "保健品";
                    else if (e.Value.ToString() == "4")
                        e.Value = "食品";
                    else if (e.Value.ToString() == "5")
                        e.Value = "中药材";
                    else
                        e.Value = "其他";
                }
            }
            #endregion
            #region 生产日期精确度
            // 0 shows 日 and any other number shows 月.
            if (dgvExGood.Columns[e.ColumnIndex].Name == "MftDateAccuracy" && e.Value != null)
            {
                if (Convert.ToInt32(e.Value) == 0)
                {
                    e.Value = "日";
                }
                else
                {
                    e.Value = "月";
                }
            }
            #endregion
            #region 有效期精确度
            // Unlike the manufacture date column, this has a third case: 0 is 日, 1 is 月 and
            // anything else is 无.
            if (dgvExGood.Columns[e.ColumnIndex].Name == "ValidPeriodAccuracy" && e.Value != null)
            {
                if (Convert.ToInt32(e.Value) == 0)
                {
                    e.Value = "日";
                }
                else if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "月";
                }
                else
                {
                    e.Value = "无";
                }
            }
            #endregion





        }

        /// <summary>
        /// 双击单元格事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGood_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Model = dgvExGood.GetModelByRowIndex<JXC_Good_BaseInfo>(dgvExGood.CurrentRow.Index);
                GCode = Model.GoodCode;
                if (!string.IsNullOrEmpty(Model.GoodCode) && (!IsIntegrity || Model.GoodType != 0 || ValidateGoodInfo()))
                    this.DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 回车换焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order within the same parent. Disabled
            // controls are skipped by calling this method again on them, and the search stops when
            // no next control exists.
            if (e.KeyCode == Keys.Return)
            {
                Control ctrlNow = sender as Control;
                Control ctrlNext = ctrlNow.Parent.GetNextControl(ctrlNow, true);
                if (ctrlNext != null)
                {
                    if (!ctrlNext.Enabled)
                    {
                        control_KeyDown(ctrlNext, e);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(ctrlNext);
                    }
                }
            }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Rebuilds query from the two text boxes, resets to page 1 and rebinds. Errors are
            // logged rather than thrown.
            try
            {
                StringBuilder temp = new StringBuilder();
                // The constant " 1=1 " lets every later clause start with "and", even when both
                // boxes are empty.
                temp.Append(" 1=1 ");
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()))//查询条件中有商品查询码
                {
                    temp.Append("and (");
                    // The code box text is classified by GetGoodQueryType. An unknown type warns
                    // and returns before query, the count or the grid change.
                    int queryType = CommonHandle.GetGoodQueryType(txtGoodCode.Text.Trim());
                    if (queryType == 0)
                    {
                        temp.Append(string.Format(" GoodCode like '{0}%' ", txtGoodCode.Text.Trim().Replace("'", "''")));
                    }
                    else if (queryType == 1)
                    {
                        temp.Append(string.Format(" GoodBarCode like '{0}%' ", txtGoodCode.Text.Trim().Replace("'", "''")));
                    }
                    else if (queryType == 2)
                    {
                        temp.Append(string.Format(" DoCode like '%{0}%'", txtGoodCode.Text.Trim().Replace("'", "''")));
                    }
                    else
                    {
                        CommonUtil.ShowWarning("找不到商品");
                        return;
                    }
                    // Closes the group opened by "and (" with an ApvNo alternative that matches
                    // only approval numbers ending in the text.
                    temp.Append(string.Format(" or  ApvNo like '%{0}')", txtGoodCode.Text.Trim().Replace("'", "''")));
                }
                // Name text matches GoodName anywhere but ProductName only as a prefix. The text
                // is passed through CommonUtil.InputText, not the quote doubling used for the code
                // box.
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    temp.Append(string.Format(" and (GoodName like '%{0}%' ",
                        CommonUtil.InputText(txtGoodName.Text.Trim())));
                    temp.Append(string.Format(" or ProductName like '{0}%')",
                       CommonUtil.InputText(txtGoodName.Text.Trim())));
                }

                // Replaces any earlier condition from filter or the advanced query. docode from
                // Load is kept.
                query = temp.ToString();
                if (!string.IsNullOrEmpty(qfFilter))
                {
                    query = query + " and " + qfFilter;
                }
               
                var tempWhere = string.IsNullOrEmpty(query) ? sysWhere : (string.IsNullOrEmpty(sysWhere) ? query : query + " and " + sysWhere);
                page.RecordCount = this.baseInfoBLL.GetCount(tempWhere);
                // Goes back to page 1 before binding, since the new count may have fewer pages
                // than the current index.
                page.PageIndex = 1;
                dgvExGood_BindingDataSourceChanged(null, null);
                dgvExGood.Select();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "商品查询失败!", ex, true);
            }
        }
        /// <summary>
        /// 双击直接选中记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGood_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row -1 and are ignored.
            if (e.RowIndex > -1)
            {
                btnSure_Click(null, null);
            }
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when the grid is empty or has no current row.
                if (dgvExGood.RowCount > 0 && dgvExGood.CurrentRow != null)
                {
                    Model = dgvExGood.GetModelByRow<JXC_Good_BaseInfo>(dgvExGood.CurrentRow);
                    GCode = Model.GoodCode;
                    // A row without GoodCode is never accepted. The user is asked to download the
                    // goods first.
                    if (!string.IsNullOrEmpty(Model.GoodCode))
                    {
                        //单据时验证商品信息是否完整
                        if (!IsIntegrity || Model.GoodType != 0)
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // Reached only when IsIntegrity is set and GoodType is 0. The dialog
                            // closes only if every required field is filled.
                            if (ValidateGoodInfo())
                            {
                                DialogResult = DialogResult.OK;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("请先下载商品!!");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "商品选择失败!", ex, true);
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton with DialogResult.Cancel, so Esc takes the
            // same path.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 回车直接选中记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGood_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid confirms the current row through the same checks as the OK button.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSure_Click(null, null);
            }
        }
        #endregion

        #region 校验药品信息是否完整
        /// <summary>
        /// Checks the fields of Model in a fixed order and warns about only the first one missing,
        /// returning false. A ConvertRate of 0 counts as missing. Example: a model with a name but
        /// no ProductName shows one warning and returns false without checking the factory.
        /// </summary>
        public bool ValidateGoodInfo()
        {
            bool flag;
            if (Model.GoodName == null || string.IsNullOrEmpty(Model.GoodName))
            {
                CommonUtil.ShowWarning("商品信息不完整，请补充商品名称！");
                flag = false;
            }
            else if (Model.ProductName == null || string.IsNullOrEmpty(Model.ProductName))
            {
                CommonUtil.ShowWarning("商品信息不完整，请补充药品名称！");
                flag = false;
            }
            else if (Model.Factory == null || string.IsNullOrEmpty(Model.Factory))
            {
                CommonUtil.ShowWarning("商品信息不完整，请补充生产厂家！");
                flag = false;
            }
            else if (Model.ApvNo == null || string.IsNullOrEmpty(Model.ApvNo))
            {
                CommonUtil.ShowWarning("商品信息不完整，请补充批准文号！");
                flag = false;
            }
            else if (Model.Style == null || string.IsNullOrEmpty(Model.Style))
            {
                CommonUtil.ShowWarning("商品信息不完整，请补充规格！");
                flag = false;
            }
            else if (Model.DoesType == null || string.IsNullOrEmpty(Model.DoesType))
            {
                CommonUtil.ShowWarning("商品信息不完整，请补充剂型！");
                flag = false;
            }
            else if (Model.GoodCode == null || string.IsNullOrEmpty(Model.GoodCode))
            {
                CommonUtil.ShowWarning("商品信息不完整，请补充本位码！");
                flag = false;
            }
            else if (Model.Unit == null || string.IsNullOrEmpty(Model.Unit))
            {
                CommonUtil.ShowWarning("商品信息不完整，请补充单位！");
                flag = false;
            }
            else if (Model.ConvertRate == 0)
            {
                CommonUtil.ShowWarning("商品信息不完整，请补充转换比！");
                flag = false;
            }
            else
            {
                flag = true;
            }
            return flag;
        }

        #endregion

        #region 高级查询
        #region 按钮事件
        /// <summary>
        /// Hands the panel to ucQuery.CloseQueryTemplate. Any query it produces comes back through
        /// ucQuery_BtnClickEvent.
        /// </summary>
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            ucQuery.CloseQueryTemplate();
        }
        #endregion

        #region 用户自定义事件
        /// <summary>
        /// Uses the template's string as the whole query. qfFilter is not added back, while
        /// sysWhere is still appended in the count and in the page query.
        /// </summary>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                query = str;
                page.RecordCount = this.baseInfoBLL.GetCount(string.IsNullOrEmpty(query) ? sysWhere : (string.IsNullOrEmpty(sysWhere) ? query : query + " and " + sysWhere));
                // Resets to page 1 before binding for the same reason as the quick search.
                page.PageIndex = 1;
                dgvExGood_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "高级查询失败!", ex, true);
            }
        }
        #endregion
        #endregion
    }
}
