/*
 * Lists goods batches that can be split into retail units, lets the user filter and page through
 * them, and opens the split dialog for the selected row. LoadRetail must run first: it fills the
 * category combos, restores the saved column layout, sets the shared query to the retail-only
 * filter, counts the matching records and loads page 1. The query string is shared state.
 * btnSearch_Click rebuilds it, and every later load (page change, return from the split dialog)
 * reuses it with the grid's current sort. The four category combos cascade from goods type to big,
 * middle and small category, each parent rebinding the combos below it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Frm.TradeManage.Retail.User;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.Retail.User
{
    public partial class UcRetailManage : UserControl
    {
        /// <summary>
        /// Used for the record count, the paged list and fetching a single goods model by code.
        /// </summary>
        RetailService bll = new RetailService();        //业务对象
        /// <summary>
        /// Supplies the category lists. It is called with an empty second argument wherever a
        /// parent category is cleared or reset.
        /// </summary>
        Evsatra.Common.SysCommon.ComboBoxItemService BLLCmbItem = new Common.SysCommon.ComboBoxItemService();//初使化下拉表
        /// <summary>
        /// A where-clause fragment without the keyword. It is written only by LoadRetail and
        /// btnSearch_Click and read on every page load, so paging keeps the current filter.
        /// </summary>
        string query = "";//查询条件

        /// <summary>
        /// True from construction until LoadRetail runs. While it is true, page changes do not
        /// query.
        /// </summary>
        bool firstEnter;

        public UcRetailManage()
        {
            // Set before InitializeComponent wires the pager handler, so any page change reported
            // before LoadRetail is ignored.
            firstEnter = true;
            InitializeComponent();
        }

        /// <summary>
        /// 绑定下拉列表
        /// </summary>
        /// <param name="AryCmb"></param>
        /// <param name="ListCmbItem"></param>
        private void BindCmbValue(ComboBoxEx AryCmb, List<ComboBoxItem> ListCmbItem)
        {
            // Items are ComboBoxItem objects exposing Text and Value properties. The handlers read
            // these back through SelectedItem and treat index 0 as no selection.
            AryCmb.DataSource = ListCmbItem;
            AryCmb.DisplayMember = "Text";
            AryCmb.ValueMember = "Value";
        }
        /// <summary>
        /// 下拉菜单，查询数据
        /// </summary>
        public void LoadRetail()
        {
            try
            {
                // Reset before rebuilding, so calling LoadRetail again drops any filter a search
                // had set.
                query = "";
                StyleSet.SetDataGridView(dgvRetailList);
                // Cleared before the pager is touched, so page changes from here on reload the
                // grid.
                firstEnter = false;
                //绑定分类数据
                BindCmbValue(cmbBGoodType, new ComboBoxItemService().GetGoodType(1));
                // All three lower combos start from the same list fetched with an empty key; the
                // cascade handlers narrow them later.
                BindCmbValue(cmbBBType, BLLCmbItem.GetTypeList(1, ""));
                BindCmbValue(cmbBMiType, BLLCmbItem.GetTypeList(1, ""));
                BindCmbValue(cmbBSubType, BLLCmbItem.GetTypeList(1, ""));

                // The layout is restored under the key "frmRetailManager_dgvRetailList", the same
                // key btnSetColumn_Click saves under.
                frmSetDgvCol.RefreshCoulums(dgvRetailList, "frmRetailManager_" + dgvRetailList.Name, StyleSet.dgvWidth_Emb);
                // Base filter, producing " JXC_Good_BaseInfo.IsCanRetail=1 ". Only goods flagged
                // as splittable are listed.
                query += string.Format(" {0}={1} ", "JXC_Good_BaseInfo.IsCanRetail", 1);
                //判断是否按照数量分页还是按照多少条分页
                page_list.RecordCount = bll.GetCountBatch(query);
                page_list.PageIndex = 1;
                // Sort holds a pair of column name and direction. The list call joins them with a
                // space into "GoodCode asc".
                dgvRetailList.Sort = new string[] { "GoodCode", "asc" };
                // Explicit load of page 1 with the fresh query and sort.
                dgvRetailList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "窗体加载失败", ex, true);
            }
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRetailList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking the header does not start a
            // split.
            if (e.RowIndex > -1)
            {
                btnRetail_Click(null, null);
            }
        }
        /// <summary>
        /// 绑定With控件数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRetailList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: on page 2 with the designer's PageSize of 15 and the default sort, this
                // passes (query, 2, 15, "GoodCode asc").
                DataSet ds = bll.GetListBatch(query, page_list.PageIndex, page_list.PageSize, dgvRetailList.Sort[0] + " " + dgvRetailList.Sort[1]);
                // Only the first table of the returned set is bound.
                dgvRetailList.DataSource = ds.Tables[0];
                // Called after binding so the pager's buttons reflect the new page.
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据绑定失败！", ex, true);
            }
        }
        /// <summary>
        /// 点击上下页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_list_PageIndexChanged_1(object sender, EventArgs e)
        {
            // Skips reloads until LoadRetail has run.
            if (!firstEnter)
            {
                dgvRetailList_BindingDataSourceChanged(null, null);
            }
        }
        /// <summary>
        /// 鼠标进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            // A new ToolTip is created on each mouse entry and attached to txtGoodCode.
            ToolTip tt = new ToolTip();
            tt.ShowAlways = true;
            tt.ReshowDelay = 500;
            tt.InitialDelay = 0;//这两个属性不设置的话，想让ToolTip显示必须保证这两个属性均为0.
            tt.AutoPopDelay = 5000;
            tt.SetToolTip(this.txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
        }
        /// <summary>
        /// 库存分类 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBGoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 rebinds all three lower combos to the list fetched with an empty key.
            if (cmbBGoodType.SelectedIndex > 0)
            {
                // The child sources are cleared before rebinding.
                this.cmbBBType.DataSource = null;
                this.cmbBMiType.DataSource = null;
                this.cmbBSubType.DataSource = null;
                // The selected item's Text is mapped to a two-digit code, and any unmatched text
                // falls to "09". Example: "器械" gives "01", so the big-category list is fetched
                // with GetTypeList(1, "01").
                string goodtype = ((ComboBoxItem)cmbBGoodType.SelectedItem).Text.ToString();
                if (goodtype.Equals("药品"))
                {
                    goodtype = "00";
                }
                else if (goodtype.Equals("器械"))
                {
                    goodtype = "01";
                }
                else if (goodtype.Equals("化妆品"))
                {
                    goodtype = "02";
                }
                else if (goodtype.Equals("保健品"))
                {
                    goodtype = "03";
                }
                else if (goodtype.Equals("食品"))
                {
                    goodtype = "04";
                }
                else if (goodtype.Equals("中药饮片"))
                {
                    goodtype = "05";
                }
                else
                {
                    goodtype = "09";
                }
                // Middle and small categories go back to the empty-key lists because their parent
                // changed.
                BindCmbValue(this.cmbBBType, BLLCmbItem.GetTypeList(1, goodtype));
                BindCmbValue(this.cmbBMiType, BLLCmbItem.GetTypeList(1, ""));
                BindCmbValue(this.cmbBSubType, BLLCmbItem.GetTypeList(1, ""));
            }
            else
            {
                BindCmbValue(this.cmbBBType, BLLCmbItem.GetTypeList(1, ""));
                BindCmbValue(this.cmbBMiType, BLLCmbItem.GetTypeList(1, ""));
                BindCmbValue(this.cmbBSubType, BLLCmbItem.GetTypeList(1, ""));
            }
        }
        /// <summary>
        /// 大分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 resets the middle and small categories to the empty-key lists.
            if (this.cmbBBType.SelectedIndex > 0)
            {
                this.cmbBMiType.DataSource = null;
                this.cmbBSubType.DataSource = null;
                // Unlike the goods-type handler, this one passes the selected item's Value
                // directly as the key for the middle-category list.
                string BType = ((ComboBoxItem)cmbBBType.SelectedItem).Value.ToString();
                BindCmbValue(this.cmbBMiType, BLLCmbItem.GetTypeList(1, BType));
                BindCmbValue(this.cmbBSubType, BLLCmbItem.GetTypeList(1, ""));
            }
            else
            {
                BindCmbValue(this.cmbBMiType, BLLCmbItem.GetTypeList(1, ""));
                BindCmbValue(this.cmbBSubType, BLLCmbItem.GetTypeList(1, ""));
            }

        }
        /// <summary>
        /// 中分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBMiType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbBMiType.SelectedIndex > 0)
            {
                this.cmbBSubType.DataSource = null;
                // The selected middle category's Value keys the small-category list.
                string MiType = ((ComboBoxItem)cmbBMiType.SelectedItem).Value.ToString();
                BindCmbValue(this.cmbBSubType, BLLCmbItem.GetTypeList(1, MiType));
            }
            else
            {
                BindCmbValue(this.cmbBSubType, BLLCmbItem.GetTypeList(1, ""));
            }
        }

        /// <summary>
        /// 设置 选中列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            // The dialog receives the grid itself. OuterDgvName must match the key LoadRetail
            // restores from, or saved choices would not reappear on the next load.
            frmSetDgvCol fromset = new frmSetDgvCol(dgvRetailList);
            fromset.OuterDgvName = "frmRetailManager_" + dgvRetailList.Name;
            DialogResult result = fromset.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The layout is reapplied only when the dialog returns OK.
                frmSetDgvCol.RefreshCoulums(dgvRetailList, fromset.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }
        /// <summary>
        /// 拆零 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRetail_Click(object sender, EventArgs e)
        {
            try
            {
                // Both guards must pass, or the click does nothing.
                if (dgvRetailList.CurrentRow != null)
                {
                    if (dgvRetailList.CurrentRow.Index > -1)
                    {
                        // The model is fetched again by GoodCode, so the splittable check uses the
                        // stored flag rather than grid contents. The checks run in order (flag,
                        // whole stock above zero, non-empty split rate), and each warns and
                        // returns before the dialog opens.
                        JXC_Good_BaseInfo _good = bll.GetModel(dgvRetailList.CurrentRow.Cells["GoodCode"].Value.ToString());
                        if (!_good.IsCanRetail)
                        {
                            CommonUtil.ShowWarning("当前商品不可拆零！");
                            return;
                        }
                        // Example: a StkQty cell of 0 shows the no-whole-stock warning and stops
                        // here.
                        if (Convert.ToInt32(dgvRetailList.CurrentRow.Cells["StkQty"].Value) <= 0)
                        {
                            CommonUtil.ShowWarning("无整库存量，无法拆零！");
                            return;
                        }
                        if (string.IsNullOrEmpty(dgvRetailList.CurrentRow.Cells["RetailRate"].Value.ToString()))
                        {
                            CommonUtil.ShowWarning("拆零比例不可为空！");
                            return;
                        }
                        //弹出拆零的页面
                        frmRetailEdit _From = new frmRetailEdit(dgvRetailList.CurrentRow);
                        // The row position is captured before the dialog opens. After the reload,
                        // the row at that same position in the re-queried page is reselected.
                        int InsertRow = dgvRetailList.CurrentRow.Index;
                        if (_From.ShowDialog() == DialogResult.OK)
                        {
                            dgvRetailList_BindingDataSourceChanged(null, null);
                            dgvRetailList.Rows[InsertRow].Selected = true;
                            // Setting CurrentCell also moves CurrentRow, which the next split
                            // reads.
                            dgvRetailList.CurrentCell = dgvRetailList.Rows[InsertRow].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "拆零失败", ex, true);
            }
        }

        private void btnGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood frm_goods = new frmQueryGood();
                frm_goods.State = 5;
                //控制查询界面只能查询可拆零商品
                frm_goods.qfFilter = string.Format(" {0}={1} ", "JXC_Good_BaseInfo.IsCanRetail", 1);
                DialogResult dr = frm_goods.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // An OK result with no model clears the code box. Either way, focus returns to
                    // the code box.
                    if (frm_goods.Model != null)
                    {
                        txtGoodCode.Text = frm_goods.Model.GoodCode;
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
                    // On cancel, the existing code text is kept.
                    CommonUtil.SetControlFocus(txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择初始化失败!", ex, true);
                return;
            }
        }
        /// <summary>
        /// 查询 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //结构体里面记录查询条件
            SearchCondition model = new SearchCondition();
            try
            {
                // Each combo contributes its selected item's Text, or an empty string at index 0.
                // Empty values add no clause below.
                model.BType = this.cmbBBType.SelectedIndex > 0 ? ((ComboBoxItem)cmbBBType.SelectedItem).Text.ToString() : string.Empty;//大分类
                model.Factory = this.txtBFactory.Text;//生产厂家
                model.MiType = this.cmbBMiType.SelectedIndex > 0 ? ((ComboBoxItem)cmbBMiType.SelectedItem).Text.ToString() : string.Empty;
                model.SubType = this.cmbBSubType.SelectedIndex > 0 ? ((ComboBoxItem)cmbBSubType.SelectedItem).Text.ToString() : string.Empty;
                model.GoodType = this.cmbBGoodType.SelectedIndex > 0 ? ((ComboBoxItem)cmbBGoodType.SelectedItem).Text.ToString() : string.Empty;
                model.BatchNo = this.txtBatchNo.Text;//批号
                model.GoodCode = this.txtGoodCode.Text;//商品编码
                model.GoodName = this.txtGoodName.Text;//商品名称
                //判断商品分类的类型
                int goodtype = -1;
                // Goods-type text maps to a number, and unmatched text leaves -1, which adds no
                // GoodType clause.
                if (model.GoodType.Equals("药品"))
                {
                    goodtype = 0;
                }
                else if (model.GoodType.Equals("器械"))
                {
                    goodtype = 1;
                }
                else if (model.GoodType.Equals("化妆品"))
                {
                    goodtype = 2;
                }
                else if (model.GoodType.Equals("保健品"))
                {
                    goodtype = 3;
                }
                else if (model.GoodType.Equals("食品"))
                {
                    goodtype = 4;
                }
                else if (model.GoodType.Equals("中药饮片"))
                {
                    goodtype = 5;
                }
                else if (model.GoodType.Equals("其它"))
                {
                    goodtype = 9;
                }
                //查询条件赋值
                string strQuery = "";
                // Every clause ends in " and", and the retail-only clause is always first, so the
                // string is never empty here.
                strQuery += string.Format(" {0}={1}  and", "JXC_Good_BaseInfo.IsCanRetail", 1);
                // Each user value passes through CommonUtil.InputText before it is placed inside
                // the quoted literal.
                strQuery += string.IsNullOrEmpty(model.BType) ? "" : string.Format(" {0}='{1}' and", "BType", CommonUtil.InputText(model.BType));
                strQuery += string.IsNullOrEmpty(model.Factory) ? "" : string.Format(" {0} like '%{1}%' and", "Factory", CommonUtil.InputText(model.Factory));
                strQuery += goodtype == -1 ? "" : string.Format(" {0}='{1}' and", "GoodType", goodtype);
                strQuery += string.IsNullOrEmpty(model.MiType) ? "" : string.Format(" {0}='{1}' and", "MiType", CommonUtil.InputText(model.MiType));
                strQuery += string.IsNullOrEmpty(model.SubType) ? "" : string.Format(" {0}='{1}' and", "SubType", CommonUtil.InputText(model.SubType));
                strQuery += string.IsNullOrEmpty(model.BatchNo) ? "" : string.Format(" {0} like '%{1}%' and", "BatchNo", CommonUtil.InputText(model.BatchNo));
                strQuery += string.IsNullOrEmpty(model.GoodName) ? "" : string.Format(" {0} like '%{1}%' and", "GoodName", CommonUtil.InputText(model.GoodName));
                // One code box searches four columns, grouped in parentheses: prefix match on
                // GoodCode and barcode, contains on DoCode, suffix on ApvNo.
                if (!string.IsNullOrEmpty(model.GoodCode))
                {
                    strQuery += string.Format(" (JXC_Good_Batch.GoodCode like '{0}%'", CommonUtil.InputText(model.GoodCode));
                    strQuery += string.Format(" or DoCode like '%{0}%'", CommonUtil.InputText(model.GoodCode));
                    strQuery += string.Format(" or ApvNo like '%{0}'", CommonUtil.InputText(model.GoodCode));
                    strQuery += string.Format(" or GoodBarCode like '{0}%')   and", CommonUtil.InputText(model.GoodCode));
                }
                // Drops the last four characters, the trailing " and". Example: "
                // JXC_Good_BaseInfo.IsCanRetail=1  and Factory like '%x%' and" becomes "
                // JXC_Good_BaseInfo.IsCanRetail=1  and Factory like '%x%'".
                strQuery = strQuery.IndexOf("and") > 0 ? strQuery.Substring(0, strQuery.Length - 4) : "";
                query = strQuery;
                //判断是否按照数量分页还是按照多少条分页
                page_list.RecordCount = bll.GetCountBatch(query);
                page_list.PageIndex = 1;
                dgvRetailList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        private struct SearchCondition
        {
            public string GoodCode;
            public string GoodName;
            public string GoodType;
            public string Factory;
            public string BType;
            public string MiType;
            public string SubType;
            public string BatchNo;
        }

    }
}
