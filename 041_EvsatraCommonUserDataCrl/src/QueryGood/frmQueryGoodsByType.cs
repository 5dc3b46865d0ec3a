/*
 * Shows goods of a single type page by page in a tickable grid and returns copies of the ticked
 * rows in GoodList when the user confirms. Load builds the fixed type condition from Flag and runs
 * the first search. Quick search and the advanced query template both write the shared where
 * clause in query, which is ANDed with that fixed condition. Each search first sets the pager's
 * record count with GetCount, then dgvExGoodList_BindingDataSourceChanged loads the current page
 * sorted by GoodCode. Ticks live only in the grid cells, so changing page rebinds the grid and
 * drops them. Flag and FilterStr must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryEx;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    public partial class frmQueryGoodsByType : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        public frmQueryGoodsByType()
        {
            InitializeComponent();
            // Makes the grid editable, then locks every column except the SelfSelect tick column,
            // so only the ticks can be changed.
            dgvExGoodList.ReadOnly = false;
            foreach (DataGridViewColumn dc in dgvExGoodList.Columns)
            {
                dc.ReadOnly = (dc.Name != "SelfSelect");
            }
        }
       
        /// <summary>
        /// 选中并确认的货品的集合
        /// </summary>
        public List<JXC_Good_BaseInfo> GoodList { get; set; }
        /// <summary>
        /// Holds the number of rows on the page last bound, not the total match count the pager
        /// holds.
        /// </summary>
        public int GoodsCount { get; set; }
        public string AdjPrcNo { get; set; }
        /// <summary>
        /// When set before the form loads, this text is placed in the code box and used by the
        /// first search.
        /// </summary>
        public string FilterStr { get; set; }
        /// <summary>
        /// Fixed condition built in Load from Flag and ANDed after every quick or advanced filter,
        /// so results never leave that goods type.
        /// </summary>
        private string strSolidSql = string.Empty;
        /// <summary>
        /// where 条件
        /// </summary>
        private string query = "";
        private JXC_Good_BaseInfoService BLLGoodInfo = new JXC_Good_BaseInfoService();
        /// <summary>
        /// page_PageIndexChanged rebinds only while this is false, and Load sets it to false.
        /// </summary>
        private bool firstEnter; 
        private int _flag = 0;
        /// <summary>
        /// 引出自商品类型Id
        /// </summary>
        public int Flag
        {
            // Formatted into the GoodType condition during Load, so a change after loading has no
            // effect on the filter.
            get { return _flag; }
            set{ _flag = value; }
        }

        #region 窗体控件事件

        /// <summary>
        /// frm加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmQueryGoods_Load(object sender, EventArgs e)
        {
            try
            {
                //样式
                Evsatra.Common.SysCommon.StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(this.dgvExGoodList);
                //结束首次加载，加载完初次数据后设置为FALSE;
                firstEnter = false;
                //条件排序
                dgvExGoodList.Sort = new string[] { "GoodCode", "asc" };
                #region 固定查询的sql语句
                // For example, a Flag of 2 gives " GoodType = (2) ".
                strSolidSql = string.Format(" GoodType = ({0}) ", Flag);
                #endregion
                if (!string.IsNullOrEmpty(FilterStr))
                {
                    this.txtGoodCode.Text = FilterStr;
                }
                // Runs the search directly with null arguments, which sets the pager count and
                // binds the first page.
                btnSearch_Click(null, null);
                // Focus goes to the grid when the first search found rows, otherwise to the code
                // box so the user can type a filter.
                if (this.dgvExGoodList.RowCount > 0)
                {
                    dgvExGoodList.Select();
                }
                else
                {
                    txtGoodCode.Select();
                }
                // The advanced query panel starts at zero width. Its event is hooked only after
                // the first search, which used the quick-search filter.
                this.ucQuery.Width = 0;
                this.ucQuery.BtnClickEvent += new QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                this.ucQuery.TableName = "JXC_Good_BaseInfo";
                // Makes the tick column editable again after the style setup above.
                this.dgvExGoodList.Columns["SelfSelect"].ReadOnly = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "商品选择初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 选中货品并返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSure_Click(object sender, EventArgs e)
        {
            // Builds new entities copying only code, name, factory, origin, style and unit.
            // Prices, stock and type columns are not carried to the caller.
            List<JXC_Good_BaseInfo> tempList = new List<JXC_Good_BaseInfo>();
            for (int i = 0; i < dgvExGoodList.Rows.Count; i++)
            {
                // A null cell means the row was never ticked since it was bound.
                if (dgvExGoodList[0, i].Value == null)
                {
                    continue;
                }
                if (Convert.ToBoolean(dgvExGoodList[0, i].Value))
                {
                    JXC_Good_BaseInfo goodEntity = new JXC_Good_BaseInfo();
                    // Maps the grid row back to its bound entity so fields without a visible
                    // column, such as Factory, can be copied.
                    JXC_Good_BaseInfo updatePriceEntity = (JXC_Good_BaseInfo)dgvExGoodList.GetModelByRow<JXC_Good_BaseInfo>(dgvExGoodList.Rows[i]);
                    goodEntity.GoodCode = updatePriceEntity.GoodCode;
                    goodEntity.GoodName = updatePriceEntity.GoodName;
                    goodEntity.Factory = updatePriceEntity.Factory;
                    goodEntity.FactoryAddr = updatePriceEntity.FactoryAddr;
                    //商品规格
                    goodEntity.Style = updatePriceEntity.Style;
                    // The placeholder unit text "请选择" is returned as an empty unit.
                    if (updatePriceEntity.Unit == "请选择")
                    {
                        goodEntity.Unit = string.Empty;
                    }
                    else
                    {
                        goodEntity.Unit = updatePriceEntity.Unit;
                    }
                    tempList.Add(goodEntity);
                }
            }
            // GoodList is replaced even when nothing is ticked, so the caller gets an empty list
            // together with DialogResult OK.
            GoodList = tempList;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消并返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBCancel_Click(object sender, EventArgs e)
        {
            // Leaves GoodList untouched, so the caller still sees any earlier value.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region 设置页面 视图
        /// <summary>
        /// 点击搜索按钮将条件传入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Starting with " 1=1 " lets every condition below begin with "and", and it keeps
                // query non-empty.
                sb.Append(" 1=1 ");
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text.Trim()))
                {
                    // Single quotes are doubled before the text goes into the literal, so A'1
                    // becomes A''1. The text is then matched as a prefix of the goods code, the
                    // quick code or the barcode.
                    string goodCode = txtGoodCode.Text.Replace("'", "''");
                    sb.Append(string.Format(" and (GoodCode like '{0}%'", goodCode));
                    sb.Append(string.Format(" or DoCode like '{0}%'", goodCode));
                    sb.Append(string.Format(" or GoodBarCode like '{0}%' )", goodCode));
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    // The name is matched anywhere in GoodName, after trimming and passing through
                    // CommonUtil.InputText.
                    sb.Append(string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim())));
                }
                query = sb.ToString();

                string strSqlfilter;
                if (!string.IsNullOrEmpty(strSolidSql))
                {
                    // For example, a name filter x with Flag 2 gives " 1=1  and GoodName like
                    // '%x%'  and  GoodType = (2) ".
                    strSqlfilter = string.IsNullOrEmpty(query) ? strSolidSql : query + " and " + strSolidSql;
                }
                else
                {
                    strSqlfilter = string.IsNullOrEmpty(query) ? string.Empty : query;
                }
                // The pager total is updated before binding, so the page buttons match the new
                // filter. The page index is not reset here, unlike in the advanced query.
                page.RecordCount = this.BLLGoodInfo.GetCount(strSqlfilter);
                this.dgvExGoodList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "商品查询失败!", ex, true);
            }
        }
        
        /// <summary>
        /// 书写查询条件 (GoodCodes+ strSql)
        /// </summary>
        /// <param name="GoodCodes">商品码</param>
        /// <param name="strSql">查询条件</param>
        private void dgvBind(string GoodCodes, string strSql)
        {
            string sql = null;
            if (!string.IsNullOrEmpty(GoodCodes))
            {
                sql = string.Format(" GoodCode not in ({0}) ", GoodCodes);
            }
            if (!string.IsNullOrEmpty(sql)&&!string.IsNullOrEmpty(strSql))
            {
                sql += string.Format(" and ({0})", strSql);
            }
            else if(!string.IsNullOrEmpty(strSql))
            {
                sql = string.Format(" {0}", strSql);

            }
            List<JXC_Good_BaseInfo> tempGoodList =this.BLLGoodInfo.GetList(sql, null);
            this.dgvExGoodList.DataSource = tempGoodList; 
            GoodsCount = tempGoodList.Count;
        }
        /// <summary>
        /// 第NUM页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Rebinds the grid and clears the select-all box, so ticks on the page being left are
            // lost.
            if (!firstEnter)
            {
                dgvExGoodList_BindingDataSourceChanged(null, null);
                chkBSelectAll.Checked = false;
            }
        }
        /// <summary>
        /// 点击查询按钮 查询出对应记录到视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGoodList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            string strSqlfilter;
            if (!string.IsNullOrEmpty(strSolidSql))
            {
                // Uses the same combination of query and the fixed type condition as
                // btnSearch_Click, so the count and the page always use one filter.
                strSqlfilter = string.IsNullOrEmpty(query) ? strSolidSql : query + " and " + strSolidSql;
            }
            else
            {
                strSqlfilter = string.IsNullOrEmpty(query) ? string.Empty : query;
            }
            // Fetches one page using the pager's index and its page size, 15. The order clause
            // comes from the Sort pair set in Load, giving "GoodCode asc".
            List<JXC_Good_BaseInfo> tempGoodList = this.BLLGoodInfo.GetList(strSqlfilter, "", page.PageIndex, page.PageSize, dgvExGoodList.Sort[0] + " " + dgvExGoodList.Sort[1]);
            this.dgvExGoodList.DataSource = tempGoodList;
            GoodsCount = tempGoodList.Count;
            // Called last, after the record count and the page data are both in place.
            page.SetBtnState();
        }
        /// <summary>
        /// 基本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGoodList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid confirms right away with whatever rows are ticked and closes the
            // form.
            if (e.KeyCode == Keys.Return)
            {
                btnBSure.Select();
                btnBSure_Click(null, null);
            }
        }
        /// <summary>
        /// 双击图标（选中该条记录 将选中状态添加为TRUE)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGoodList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header has RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            object val = dgvExGoodList.Rows[e.RowIndex].Cells["SelfSelect"].Value;
            // Toggles the tick, treating a null cell as unticked, so the first double-click always
            // ticks the row.
            dgvExGoodList.Rows[e.RowIndex].Cells["SelfSelect"].Value = !Convert.ToBoolean(val ?? false);
        }
        /// <summary>
        /// 格式化输出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGoodList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Changes only the displayed text. The bound value keeps its stored code, so code
            // reading the entities still sees the raw value.
            if (dgvExGoodList.Columns[e.ColumnIndex].Name == "IsImport")
            {
                if (e.Value != null)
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
            }
            // Codes 0 to 5 get a fixed label, and any other non-null code shows "其他".
            if (dgvExGoodList.Columns[e.ColumnIndex].Name == "GoodType")
            {
                if (e.Value != null )
                {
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
            if (dgvExGoodList.Columns[e.ColumnIndex].Name == "MftDateAccuracy" )
            {
                if (e.Value != null)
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
            }

            // Unlike the manufacture-date column, here any value other than 0 or 1 shows "无".
            if (dgvExGoodList.Columns[e.ColumnIndex].Name == "ValidPeriodAccuracy" )
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        e.Value = "日";
                    }
                    else if(Convert.ToInt32(e.Value) == 1)
                    {
                        e.Value = "月";
                    }
                    else
                    {
                        e.Value = "无";

                    }
                }
            }
        }
        #endregion

        #region 组合条件查询

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            this.ucQuery.CloseQueryTemplate();
        }
        /// <summary>
        /// 引出高级查询的SQL条件
        /// </summary>
        /// <param name="str"></param>
         private void ucQuery_BtnClickEvent(string str)
         {
             try
             {
                 // The advanced query replaces query as a whole, so the quick-search text
                 // conditions no longer apply.
                 query = str;
                 // If query is empty only the fixed type condition is used. Otherwise it is ANDed
                 // with that condition, as in dgvExGoodList_BindingDataSourceChanged.
                 page.RecordCount = this.BLLGoodInfo.GetCount(string.IsNullOrEmpty(strSolidSql) ? query : (string.IsNullOrEmpty(query) ? strSolidSql : query + " and " + strSolidSql));
                 // Goes back to the first page, because the old page index may be past the end of
                 // the new result set.
                 page.PageIndex = 1;
                 dgvExGoodList_BindingDataSourceChanged(null, null);                
             }
             catch (Exception ex)
             {
                 ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "高级查询失败!", ex, true);
             }
         }
        #endregion

         private void SetSelected(bool SelectedFlag)
         {
             DataGridViewRow row;
             // Covers only the rows of the page now bound, because other pages are not loaded into
             // the grid.
             for (int i = 0; i < dgvExGoodList.Rows.Count; i++)
             {
                 row = dgvExGoodList.Rows[i];
                 ((DataGridViewCheckBoxCell)row.Cells["SelfSelect"]).Value = SelectedFlag;
             }
         }
        /// <summary>
        /// 全选按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
         private void chkBSelectAll_CheckedChanged(object sender, EventArgs e)
         {
             // Also runs when page_PageIndexChanged unchecks the box, which clears every tick on
             // the newly bound page.
             SetSelected(chkBSelectAll.Checked);
         }

         #region 设置页面回车 搜索（可以考虑）
         /// <summary>
         /// （点击前台关键字回车实现查询）键盘敲击事件： 条码查询
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
        private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
         {
             // Enter in the code box runs the quick search. The form's AcceptButton is btnSearch
             // as well.
             if (e.KeyCode == Keys.Return)
             {
                 btnSearch.Select();
                 btnSearch_Click(null, null);
             }
         }
       
        #endregion
    }

}
