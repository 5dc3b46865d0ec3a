/*
 * Filters and pages sales data grouped by seller and product, and drives the category cascade. On
 * load the start date moves back one month, the saved column layout is applied, the goods-type
 * list is bound and a first search runs through the query button. A search turns the control
 * values into one SQL condition string, stores it in Query, asks the server for the total row
 * count and then binds the current page to the grid. Paging reuses the stored Query, so it follows
 * the last search rather than unsearched edits. The type, big, middle and small class combos are
 * refilled in a chain from their SelectedIndexChanged handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    /// <summary>
    /// 业务销售分析（按商品）
    /// </summary>
    public partial class UcSellerProductSale : UserControl
    {
        /// <summary>
        /// Shared by the count call and the page-data call, which both receive the same condition
        /// text.
        /// </summary>
        SynthesizeStatisticServer server = new SynthesizeStatisticServer();

        
        /// <summary>
        /// 下拉框绑定类
        /// </summary>
        ComboBoxItemService BllCmbItem = new ComboBoxItemService();

        /// <summary>
        /// 查询条件(And)
        /// </summary>
        private string QueryAnd
        {
            get
            {
                // The date range is always the first condition, so the joined result is never
                // empty even when no other filter is set.
                List<string> items = new List<string> { string.Format("datetime.CreateTime between '{0}' and '{1}'", StartTime, EndTime) };
                // Code and user name are matched exactly, while the brand text further down uses a
                // LIKE with wildcards on both sides.
                if (!string.IsNullOrWhiteSpace(goodSelectControl1.txtGoodCode.Text))
                {
                    items.Add("goods.GoodCode='" + EscapeSql(goodSelectControl1.txtGoodCode.Text) + "'");
                }

                if (!string.IsNullOrWhiteSpace(userSelectControl1.txtUserName.Text))
                {
                    items.Add("User.UserName='" + EscapeSql(userSelectControl1.txtUserName.Text) + "'");
                }

                if (!string.IsNullOrWhiteSpace(txtRegMarks.Text))
                {
                    items.Add("goods.RegMarks like '%" + EscapeSql(txtRegMarks.Text) + "%'");
                }

                // Index -1 means no goods type is chosen, and the class filters are then skipped.
                // Each lower class is added only when the one above it is past index 0.
                if (cmbGoodType.SelectedIndex >= 0)
                {
                    // The key string is converted to an int, so the stored key "05" is written
                    // into the SQL as '5'.
                    items.Add(string.Format("goods.GoodType = '{0}'", Convert.ToInt32(cmbGoodType.SelectedValue)));
                    if (cmbBBType.SelectedIndex > 0)
                    {
                        items.Add("goods.BType = '" + EscapeSql(cmbBBType.Text) + "'");
                        if (cmbBMiType.SelectedIndex > 0)
                        {
                            items.Add("goods.MiType = '" + EscapeSql(cmbBMiType.Text) + "'");
                            if (cmbBSubType.SelectedIndex > 0)
                            {
                                items.Add("goods.SubType = '" + EscapeSql(cmbBSubType.Text) + "'");
                            }
                        }
                    }
                }

                // Conditions are joined with " and ", for example "datetime.CreateTime between ...
                // and ... and goods.GoodCode='X'".
                return string.Join(" and ", items);
            }
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps a value such as O'Neil inside its SQL literal as
            // 'O''Neil'; null is passed through unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询SQL
        /// </summary>
        private string Query { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime StartTime
        {
            // Formatting the value to a date string and parsing it back drops the time part and
            // leaves midnight of the chosen day.
            get => DateTime.Parse(dtpStart.Value.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime EndTime
        {
            // Adding one day and subtracting one millisecond gives 23:59:59.999 of the chosen end
            // day, so the BETWEEN covers that whole day.
            get => DateTime.Parse(dtpEnd.Value.ToString("yyyy-MM-dd")).AddDays(1).AddMilliseconds(-1);
        }

        public UcSellerProductSale()
        {
            InitializeComponent();
        }

        #region 窗体加载

        private void UcProductSale_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so that no server calls or message boxes run at design time.
            if (!DesignMode)
            {
                LoadInitial();
            }
        }

        /// <summary>
        /// 页面加载显示
        /// </summary>
        private void LoadInitial()
        {
            try
            {
                dtpStart.Value = dtpStart.Value.AddMonths(-1);
                // Applies the column layout stored under the same key that btnSetColumn_Click
                // saves to.
                frmSetDgvCol.RefreshCoulumsDev(gridView1, "UcSellerProductSale_dgvData", StyleSet.dgvWidth_Emb);
                List<object> typeList = new List<object>();
                typeList.Add(new { Key = "00", Value = "药品" });
                typeList.Add(new { Key = "01", Value = "器械" });
                typeList.Add(new { Key = "02", Value = "化妆品" });
                typeList.Add(new { Key = "03", Value = "保健品" });
                typeList.Add(new { Key = "04", Value = "食品" });
                typeList.Add(new { Key = "05", Value = "中药饮片" });
                typeList.Add(new { Key = "09", Value = "其它" });
                cmbGoodType.DataSource = typeList;
                cmbGoodType.DisplayMember = "Value";
                cmbGoodType.ValueMember = "Key";
                // Binding a data source selects the first item, so this resets the selection to
                // none and leaves the type filter off until the user picks one.
                cmbGoodType.SelectedIndex = -1;
                // Runs the first search with the default range of the last month up to today.
                btnSelect.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(System.Reflection.MethodBase.GetCurrentMethod().Name + "失败:" + ex.Message, "提示");
            }
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Maps the neutral aliases in QueryAnd to table and column names; for example
                // "datetime.CreateTime" becomes "jxc_trd_salelist.TrdTime".
                Query = QueryAnd.Replace("datetime.", "jxc_trd_salelist.").Replace("CreateTime", "TrdTime")
                                .Replace("goods.", "jxc_good_baseinfo.").Replace("User.", "jxc_s_user.");
                // The count is set before the page index is reset, so the pager can work out its
                // page count from the new total.
                page.RecordCount = server.GetCountOfSellerProductSale(Query);
                page.PageIndex = 1;
                BindDataSource();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        /// <summary>
        /// 数据源绑定
        /// </summary>
        private void BindDataSource()
        {
            // Fetches only the rows for the current page and page size, using the filter stored by
            // the last search.
            gridControlData.DataSource = server.GetDataOfSellerProductSale(Query, page.PageIndex, page.PageSize);
        }



        /// <summary>
        /// 报表导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Builds the default file name from the start and end of the searched range.
            string title = "业务销售分析" + DataTypeConvert.datetime_to_datestring(StartTime) + "到" + DataTypeConvert.datetime_to_datestring(EndTime);
            //创建保存文件窗口
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the Excel 2003 entry.
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = title;
            DialogResult dr = dlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string fileName = dlg.FileName.ToString();
                try
                {
                    // Only a .xlsx ending writes the xlsx format; every other chosen extension,
                    // including .et, is written in xls format.
                    if (fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(fileName);
                    else gridControlData.ExportToXls(fileName);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex, true);
                }
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 设置列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The column dialog edits gridView1 directly, and OuterDgvName is the key its
                // layout is saved under.
                frmSetDgvCol frm = new frmSetDgvCol(gridView1, true);
                frm.OuterDgvName = "UcSellerProductSale_dgvData";
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The layout is reapplied only after OK, so cancelling leaves the grid columns
                    // as they were.
                    frmSetDgvCol.RefreshCoulumsDev(gridView1, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 分页控件页数改变事件
        /// </summary>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Reloads only the rows; the record count is left as it was set by the last search.
            BindDataSource();
        }
  

        /// <summary>
        /// 商品类型下拉框点击事件
        /// </summary>
        private void cmbGoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex to -1 during load fires this handler, and the early return
            // avoids reading a null SelectedValue.
            if (cmbGoodType.SelectedIndex < 0)
                return;
            // Refilling the big-class combo selects its first entry, which in turn fires
            // cmbBBType_SelectedIndexChanged and resets the lower combos.
            BindCmbValue(cmbBBType, BllCmbItem.GetTypeList(0, cmbGoodType.SelectedValue.ToString()));
        }

        /// <summary>
        /// 大类下拉框鼠标点击事件
        /// </summary>
        private void cmbBBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //当下拉框二级分类下拉框为“全部”时下拉框绑定赋值为“全部”
            if (cmbBSubType.Items.Count != 1)
            {
                // The small-class list is reloaded with an empty parent unless it holds exactly
                // one item, so any change of big class clears a small-class choice that is no
                // longer valid.
                BindCmbValue(cmbBSubType, BllCmbItem.GetTypeList(0, string.Empty));
            }
            //当类型和大类都不为“全部”时给中类下拉框数据绑定赋上合适值
            if (cmbBBType.SelectedIndex > 0)
            {
                // The selected item's Value serves as the parent key for loading the middle
                // classes.
                string value = ((ComboBoxItem)cmbBBType.SelectedItem).Value.ToString();
                BindCmbValue(cmbBMiType, BllCmbItem.GetTypeList(0, value));
            }
            else
            {
                //当大类下拉框同级的中类下拉框不只为“全部”时给中类下拉框绑定赋值为“全部”
                if (cmbBMiType.Items.Count > 1)
                {
                    // The middle list is reloaded only if it has more than one item, which avoids
                    // rebinding when it holds nothing but its default entry.
                    BindCmbValue(cmbBMiType, BllCmbItem.GetTypeList(0, string.Empty));
                }
            }
        }

        /// <summary>
        /// 中类下拉框鼠标点击事件
        /// </summary>
        private void cmbBMiType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //当中类下拉框不为“全部”时给小类下拉框数据绑定赋上合适值
            if (cmbBMiType.SelectedIndex > 0)
            {
                // The middle class's Value serves as the parent key for the small classes.
                string value = ((ComboBoxItem)cmbBMiType.SelectedItem).Value.ToString();
                BindCmbValue(cmbBSubType, BllCmbItem.GetTypeList(0, value));
            }
            else
            {
                //当中类下拉框为“全部”时给小类下拉框赋值为“全部”
                if (cmbBSubType.Items.Count > 1)
                {
                    BindCmbValue(cmbBSubType, BllCmbItem.GetTypeList(0, string.Empty));
                }
            }
        }

        /// <summary>
        /// 下拉框数据绑定
        /// </summary>
        private void BindCmbValue(ComboBox AryCmb, List<ComboBoxItem> ListCmbItem)
        {
            try
            {
                // Setting DataSource selects the first item and fires SelectedIndexChanged on the
                // combo, which keeps the cascade moving down.
                AryCmb.DataSource = ListCmbItem;                        //数据源
                AryCmb.DisplayMember = "Text";                          //文本内容
                AryCmb.ValueMember = "Value";                           //文本值
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下拉框值绑定失败！", ex, true);
            }
        }

        #endregion
    }
}
