/*
 * Shows goods in a paged grid, lets the user tick rows, and returns the ticked rows as
 * price-adjustment lines. On Load, GoodCodes and Flag become a fixed GoodCode "in" or "not in"
 * fragment (strSolidSql), and a quick search then runs. Both the quick search and the advanced
 * query panel replace the shared query string, set the pager's RecordCount from GetCount, and
 * reload the current page through dgvExGoodList_BindingDataSourceChanged, which joins query and
 * strSolidSql with "and". Callers must set GoodCodes, Flag, FilterStr and AdjPrcNo before the form
 * loads, because Load reads them only once.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryEx;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    public partial class frmQueryGoods : frmManageEx
    {
        #region 变量
        /// <summary>
        /// 进入窗体加载时为TRUE
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// 商品服务
        /// </summary>
        private JXC_Good_BaseInfoService BLLGoodInfo = new JXC_Good_BaseInfoService();
        /// <summary>
        /// 返回数据
        /// </summary>
        public List<JXC_Good_AdjPrcList> GetAdjPrcGoodList { get; set; }
        /// <summary>
        /// 返回商品数量
        /// </summary>
        public int GoodsCount { get; set; }
        /// <summary>
        /// 调价单号
        /// </summary>
        public string AdjPrcNo { get; set; }
        /// <summary>
        /// 传入商品集合
        /// </summary>
        public string GoodCodes { get; set; }
        /// <summary>
        /// SQl gooodcode字符串片段
        /// 查询改为显示流程设置的商品
        /// </summary>
        private string strSolidSql = string.Empty;
        /// <summary>
        /// 用与标识传入GoodCode 的作用
        /// </summary>
        private int _flag = 0;
        /// <summary>
        /// 查询条件Sql
        /// </summary>
        private string query = "";
        /// <summary>
        /// 过滤条件下商品集合
        /// </summary>
        public string FilterStr { get; set; }
        /// <summary>
        /// 用与标识传入GoodCode 的作用
        ///    如果=0,则传入的商品集合为去除条件
        ///    如果=1,则传入的商品集合为查询条件
        /// </summary>
        public int Flag
        {
            // Only 0 and 1 build a fixed fragment in Load; any other value leaves strSolidSql
            // empty. Only 1 makes every page reload tick all rows.
            get
            {
                return _flag;
            }
            set
            {
                _flag = value;
            }
        }
        #endregion
        /// <summary>
        /// 直接获得默认构造函数
        /// </summary>
        public frmQueryGoods()
        {
            InitializeComponent();
            // The designer makes SelfSelect read-only, so this is what lets the user tick it;
            // btnBSure_Click reads this column by index 0.
            this.dgvExGoodList.Columns["SelfSelect"].ReadOnly = false;
        }
        private void frmQueryGoods_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(this.dgvExGoodList);
                // With firstEnter false, page_PageIndexChanged reloads the grid on every page
                // change.
                firstEnter = false;
                // Replaces the designer's {"VID",""}; the page query joins both entries into the
                // order text "GoodCode asc".
                this.dgvExGoodList.Sort = new string[] { "GoodCode", "asc" };
                //如果开始传入Goodcode 不为空并Flag为0，表示传入的商品为去除条件
                if (!string.IsNullOrEmpty(GoodCodes) && Flag == 0)
                {
                    // GoodCodes goes into the SQL verbatim, so it must already be a
                    // comma-separated list, for example "'A1','B2'" gives " GoodCode not in
                    // ('A1','B2') ".
                    strSolidSql = string.Format(" GoodCode not in ({0}) ", GoodCodes);
                }
                //如果开始传入Goodcode 不为空并Flag为1，表示传入的商品为查询条件
                else if (!string.IsNullOrEmpty(GoodCodes) && Flag == 1)
                {
                    strSolidSql = string.Format(" GoodCode in ({0}) ", GoodCodes);
                }
                if (!string.IsNullOrEmpty(FilterStr))
                {
                    // The code box is prefilled so the first search matches FilterStr as a prefix
                    // of code, quick code or barcode.
                    this.txtGoodCode.Text = FilterStr;
                }
                //查询
                btnSearch_Click(null, null);
                // Focus goes to the grid when the first search found rows, otherwise to the code
                // box for typing.
                if (dgvExGoodList.RowCount > 0)
                {
                    dgvExGoodList.Select();
                }
                else
                {
                    txtGoodCode.Select();
                }
                //高级查选
                ucQuery.Width = 0;
                // The advanced query panel hands its condition back through this event, and
                // TableName names the table it builds conditions for.
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Good_BaseInfo";

                // Set again after StyleSet and the first search have run, so the tick column stays
                // editable.
                this.dgvExGoodList.Columns["SelfSelect"].ReadOnly = false;

            }
            catch (Exception p)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "商品选择初始化失败!", p, true);
            }
        }

        private void btnBSure_Click(object sender, EventArgs e)
        {
            List<JXC_Good_AdjPrcList> model = new List<JXC_Good_AdjPrcList>();
            for (int i = 0; i < dgvExGoodList.Rows.Count; i++)
            {
                // A null cell counts as unticked; any other value is cast to bool.
                if (dgvExGoodList[0, i].Value != null && (bool)dgvExGoodList[0, i].Value)
                {
                    JXC_Good_AdjPrcList adjPrcModel = new JXC_Good_AdjPrcList();
                    // Reads the row back as the JXC_Good_BaseInfo it was bound from.
                    JXC_Good_BaseInfo baseInfo = dgvExGoodList.GetModelByRow<JXC_Good_BaseInfo>(dgvExGoodList.Rows[i]);
                    adjPrcModel.GoodCode = baseInfo.GoodCode;
                    adjPrcModel.GoodName = baseInfo.GoodName;
                    adjPrcModel.AdjPrcNo = AdjPrcNo;
                    adjPrcModel.DiffPrc = 0.0m;
                    adjPrcModel.DiffPrcAmt = 0.0m;
                    adjPrcModel.Factory = baseInfo.Factory;
                    adjPrcModel.FactoryAddr = baseInfo.FactoryAddr;
                    // Original and present price both start at SalePrice, with zero difference, so
                    // each line begins as "no change".
                    adjPrcModel.OriginalPrc = baseInfo.SalePrice;
                    adjPrcModel.PresentPrc = baseInfo.SalePrice;
                    adjPrcModel.PriceType = 0;
                    adjPrcModel.Quantity = baseInfo.StkQty;
                    adjPrcModel.Style = baseInfo.Style;
                    // The placeholder unit text is turned into an empty unit.
                    adjPrcModel.Unit = baseInfo.Unit == "请选择" ? string.Empty : baseInfo.Unit;
                    model.Add(adjPrcModel);
                }
            }
            // Replaces any earlier result; if nothing is ticked, the caller still gets OK with an
            // empty list.
            GetAdjPrcGoodList = model;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void btnBCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Quick search: the code box matches as a prefix of GoodCode, DoCode or GoodBarCode, and
        /// the name box matches anywhere in GoodName. For example, code "12" and name "ab" give "
        /// 1=1  and (GoodCode like '12%' or DoCode like '12%' or GoodBarCode like '12%' ) and
        /// GoodName like '%ab%' ".
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder strWhere = new StringBuilder();
                // " 1=1 " lets every condition start with " and " and keeps query from ever being
                // empty here.
                strWhere.Append(" 1=1 ");
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()))
                {
                    string goodCodeText = CommonUtil.InputText(this.txtGoodCode.Text);
                    strWhere.Append(string.Format(" and (GoodCode like '{0}%'", goodCodeText));
                    strWhere.Append(string.Format(" or DoCode like '{0}%'", goodCodeText));
                    strWhere.Append(string.Format(" or GoodBarCode like '{0}%' )", goodCodeText));
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    strWhere.Append(string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(this.txtGoodName.Text.Trim())));
                }
                // Kept in the field so that paging reloads reuse the same filter.
                query = strWhere.ToString();
                string sql = "";
                if (!string.IsNullOrEmpty(strSolidSql))
                {
                    sql = string.IsNullOrEmpty(query) ? strSolidSql : query + " and " + strSolidSql;
                }
                else
                {
                    sql = string.IsNullOrEmpty(query) ? string.Empty : query;
                }
                // Only the total count is set here; unlike ucQuery_BtnClickEvent, PageIndex is
                // left as it is.
                this.page.RecordCount = BLLGoodInfo.GetCount(sql);
                dgvExGoodList_BindingDataSourceChanged(null, null);
            }
            catch (Exception p)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "商品查询失败!", p, true);
            }

        }

        /// <summary>
        /// Loads the whole matching list without paging, excluding GoodCodes and adding strSql in
        /// parentheses. For example, "'A1'" and "Unit='box'" give " GoodCode not in ('A1')  and
        /// (Unit='box')".
        /// </summary>
        private void dgvBind(string GoodCodes, string strSql)
        {
            string strGoodCode = null;
            if (!string.IsNullOrEmpty(GoodCodes))
            {
                strGoodCode = string.Format(" GoodCode not in ({0}) ", GoodCodes);
            }
            if (!string.IsNullOrEmpty(strGoodCode) && !string.IsNullOrEmpty(strSql))
            {
                strGoodCode += string.Format(" and ({0})", strSql);
            }
            else if (!string.IsNullOrEmpty(strSql))
            {
                strGoodCode = string.Format(" {0}", strSql);
            }
            List<JXC_Good_BaseInfo> baseInfoList = BLLGoodInfo.GetList(strGoodCode, (string)null);
            dgvExGoodList.DataSource = baseInfoList;
            GoodsCount = baseInfoList.Count;
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                this.dgvExGoodList_BindingDataSourceChanged(null, null);
                // If select-all was checked, clearing it raises CheckedChanged, which unticks
                // every row, including rows just ticked for Flag 1.
                chkBSelectAll.Checked = false;
            }
        }

        /// <summary>
        /// Search, advanced query and paging all call this directly. It fetches one page using the
        /// pager's PageIndex and PageSize and the grid's Sort pair. GoodsCount then holds the rows
        /// on this page, while RecordCount holds the total.
        /// </summary>
        private void dgvExGoodList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            string sql = "";
            if (!string.IsNullOrEmpty(strSolidSql))
            {
                sql = string.IsNullOrEmpty(query) ? strSolidSql : query + " and " + strSolidSql;
            }
            else
            {
                sql = string.IsNullOrEmpty(query) ? string.Empty : query;
            }
            List<JXC_Good_BaseInfo> baseInfoList = BLLGoodInfo.GetList(sql, "",
                                     page.PageIndex,
                                     page.PageSize,
                                     dgvExGoodList.Sort[0] + " " + dgvExGoodList.Sort[1]);
            dgvExGoodList.DataSource = baseInfoList;
            GoodsCount = baseInfoList.Count;
            // Called only after the new page is bound, so the pager's buttons match the loaded
            // page.
            page.SetBtnState();
            // With Flag 1 the passed-in goods are the query itself, so every shown row starts
            // ticked.
            if (Flag == 1)
            {
                SetSelected(true);
            }
        }

        private void dgvExGoodList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the grid confirms at once with the current ticks.
                this.btnBSure.Select();
                btnBSure_Click(null, null);
            }
        }

        private void dgvExGoodList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvExGoodList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Maps stored codes to display text, and acts only on columns with these names. For
            // IsImport, "False" shows 否 and any other non-null value shows 是.
            if (this.dgvExGoodList.Columns[e.ColumnIndex].Name == "IsImport" && e.Value != null)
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
            if (this.dgvExGoodList.Columns[e.ColumnIndex].Name == "GoodType")
            {
                if (e.Value != null)
                {
                    // Codes 0 to 5 get their own labels, any other non-null code shows 其他, and
                    // null is left blank.
                    if (e.Value.ToString() == "0")
                    {
                        e.Value = "药品";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.Value = "器械";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.Value = "化妆品";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.Value = "保健品";
                    }
                    else if (e.Value.ToString() == "4")
                    {
                        e.Value = "食品";
                    }
                    else if (e.Value.ToString() == "5")
                    {
                        e.Value = "中药材";
                    }
                    else
                    {
                        e.Value = "其他";
                    }
                }
            }
            if (this.dgvExGoodList.Columns[e.ColumnIndex].Name == "MftDateAccuracy" && e.Value != null)
            {
                // 0 shows 日 and every other number shows 月.
                if (Convert.ToInt32(e.Value) == 0)
                {
                    e.Value = "日";
                }
                else
                {
                    e.Value = "月";
                }
            }
            if (this.dgvExGoodList.Columns[e.ColumnIndex].Name == "ValidPeriodAccuracy" && e.Value != null)
            {
                // 0 shows 日, 1 shows 月, and anything else shows 无.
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
        }
        /// <summary>
        /// 显示高级查询界面
        /// </summary>
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Load collapses the template to width 0, so this button is how the user reaches it;
            // the result comes back through BtnClickEvent.
            ucQuery.CloseQueryTemplate();
        }

        /// <summary>
        /// 高级查询传回的值
        /// </summary>
        /// <param name="str"></param>
        void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // Replaces query as a whole, so text typed in the quick-search boxes no longer
                // applies until 查询 is pressed again.
                query = str;
                this.page.RecordCount = BLLGoodInfo.GetCount(string.IsNullOrEmpty(strSolidSql) ? query : (string.IsNullOrEmpty(query) ? strSolidSql : query + " and " + strSolidSql));
                // Goes back to page 1 because the new total may have fewer pages than the current
                // index.
                this.page.PageIndex = 1;
                dgvExGoodList_BindingDataSourceChanged(null, null);
            }
            catch (Exception p)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "高级查询失败!", p, true);
            }
        }
        /// <summary>
        /// Writes every row of the current page only; ticks on other pages are lost when the page
        /// reloads.
        /// </summary>
        private void SetSelected(bool SelectedFlag)
        {
            for (int i = 0; i < dgvExGoodList.Rows.Count; i++)
            {
                DataGridViewRow drchk = dgvExGoodList.Rows[i];
                drchk.Cells["SelfSelect"].Value = SelectedFlag;
            }
        }
        private void chkBSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            SetSelected(chkBSelectAll.Checked);
        }
    }
}
