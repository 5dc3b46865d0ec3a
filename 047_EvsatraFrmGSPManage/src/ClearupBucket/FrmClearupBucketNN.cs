/*
 * Runs a two-tab form for cleaning-record review. On the first tab the user builds rows in a
 * DevExpress grid: pressing Enter in the goods-code cell opens a goods query dialog and adds one
 * row per returned batch. Quantity checks run on Enter, on row change and on column change.
 * Auditing stamps every row with one new bill number and saves them through `bll`. The second tab
 * pages through saved records using the WHERE fragment held in `query`, and can export them to
 * Excel or preview them in FastReport. `ClearupGoodsList` backs the edit grid and normally ends in
 * one null element, which the grid shows as an empty entry row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FastReport;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;
using System.Linq;

namespace Evsatra.Frm.GSPManage.ClearupBucket
{
    public partial class FrmClearupBucketNN : Form
    {
        #region 变量集
        /// <summary>
        /// 执行条件
        /// </summary>
        string query = "";
        /// <summary>
        /// Set true only by a search. The list loader shows its "no match" message only when this
        /// is true, so the first load from the tab switch stays silent. It is never reset, so later
        /// empty pages also show the message.
        /// </summary>
        bool isQuery = false;
        /// <summary>
        /// 公共方法类
        /// </summary>
        CommonHandle commonHandle = new CommonHandle();
        List<JXC_S_Permission> permissions = (new CommonHandle()).GetPermissionsByCode("0317");
        /// <summary>
        /// 报表
        /// </summary>
        Report report1 = new Report();
        /// <summary>
        /// Single service instance shared by counting, paged listing, export, the last-quantity
        /// lookup and saving.
        /// </summary>
        ClearupBucketService bll = new ClearupBucketService();

        /// <summary>
        /// Backing list of the edit grid. Real rows come first, followed by one trailing null as
        /// the blank entry row. Code that reads row fields removes the nulls first and re-adds the
        /// null afterwards; `BindList` restores this shape.
        /// </summary>
        private List<JXC_Gsp_ClearupBucket> ClearupGoodsList = new List<JXC_Gsp_ClearupBucket>();

        /// <summary>
        /// 商品编码类
        /// </summary>
        ComboBoxItemService BLLItem = new ComboBoxItemService();

        /// <summary>
        /// Used only to fetch the bill number when auditing.
        /// </summary>
        CommonService commonService = new CommonService();

        /// <summary>
        /// Passed as the first argument to `GetBillNo` in the audit handler.
        /// </summary>
        string bType = "QD";

        #endregion

        #region 公共方法
        public FrmClearupBucketNN()
        {
            InitializeComponent();
        }

        #endregion
        #region 事件
        /// <summary>
        /// Applies the saved column layout and the placeholder row first, then fills the two name
        /// combos.
        /// </summary>
        private void FrmClearupBucketN_Load(object sender, EventArgs e)
        {
            InitGridViewData();


            BindCmb();
        }
        /// <summary>
        /// 初始化列表
        /// </summary>
        private void InitGridViewData()
        {
            // Loads the column layout saved under this key. `btnSetColumn0_Click` saves under the
            // same key, so changes made there also apply here on the next load. The layout must
            // contain a `CleanReason` column, because `GetComboBox` looks it up by name.
            frmSetDgvCol.RefreshCoulumsDevFormula(gridViewData, "FrmClearupBucket_dgvClearupBucketEdit", StyleSet.dgvWidth_Emb);
            
            // Starts from a list holding only the null placeholder, so the grid shows one empty
            // row where a goods code can be typed.
            ClearupGoodsList = new List<JXC_Gsp_ClearupBucket>();
            ClearupGoodsList.Add(null);
            gridControlData.DataSource = ClearupGoodsList;
        }


        /// <summary>
        /// 绑定
        /// </summary>
        private void BindCmb()
        {
            // Each combo gets its own list from a separate `BindRsn` call. In WinForms, two combos
            // bound to the same list instance share one position, so choosing a name in one would
            // also move the other.
            cmbBOperName.DataSource = BindRsn();
            cmbBOperName.DisplayMember = "Text";
            cmbBOperName.ValueMember = "Value";

            cmbBRePsnName.DataSource = BindRsn();
            cmbBRePsnName.DisplayMember = "Text";
            cmbBRePsnName.ValueMember = "Value";

        }

        /// <summary>
        /// 绑定商品信息名称为空失去焦
        /// </summary>
        /// <param name="baseInfo"></param>
        private void BindGoodInfo(JXC_Good_BaseInfo baseInfo)
        {
            if (baseInfo == null)
            {
                return;
            }
        }
        #endregion

        #region 按钮

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (Verification())
            {
                ClearupGoodsList.Add(new JXC_Gsp_ClearupBucket
                {
                    ID = ClearupGoodsList.Count + 1,
                    DBData = dtDBData.Value,
                    OperName = cmbBOperName.Text,
                    RePsnName = cmbBRePsnName.Text
                });

                if (ClearupGoodsList != null)
                {
                    BindList(ClearupGoodsList);
                }
            }
        }

        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="goodsList"></param>
        private void BindList(List<JXC_Gsp_ClearupBucket> goodsList)
        {

            //删除null空行
            if (goodsList != null && goodsList.Count > 0 && goodsList[goodsList.Count - 1] != null)
            {
                // Runs only when the last element is a real row. Nulls are removed and exactly one
                // is appended, e.g. [A, null, B] becomes [A, B, null]. A list that already ends in
                // null is left as it is.
                goodsList.RemoveAll(a => a == null);
                goodsList.Add(null);
            }
            //清空
            gridControlData.DataSource = null;
            // `DataSource` is cleared just before this, so assigning the same list instance again
            // makes the grid re-read its contents.
            gridControlData.DataSource = goodsList;
            //增加下拉
            GetComboBox(new[] {"换批号", "定期清斗"});

            //清空录入信息
            ClearGoodInfo();
        }

        /// <summary>
        /// 增加下拉框
        /// </summary>
        /// <param name="strs"></param>
        private void GetComboBox(string[] strs)
        {
            // A new repository combo is built on every rebind and offers only the fixed reason
            // strings it is passed.
            var tempComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            foreach (var item in strs)
            {
                tempComboBox.Items.Add(item);
            }

            // With null input disallowed, the editor will not write back an empty value.
            tempComboBox.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            gridControlData.RepositoryItems.Add(tempComboBox);
            // Throws `NullReferenceException` if the current layout has no `CleanReason` column.
            gridViewData.Columns["CleanReason"].ColumnEdit = tempComboBox;
        }
        /// <summary>
        /// 验证商品信息
        /// </summary>
        /// <returns></returns>
        private bool Verification()
        {
            #region 验证

            // Checks the combo text rather than the selected value. At the first empty name it
            // marks that combo and returns false; each check that passes clears all error marks.
            if (string.IsNullOrEmpty(cmbBOperName.Text))
            {
                CommonUtil.SetError(error, cmbBOperName, "清斗人姓名为空！");
                return false;
            }
            else
            {
                error.Clear();
            }

            if (string.IsNullOrEmpty(cmbBRePsnName.Text))
            {
                CommonUtil.SetError(error, cmbBRePsnName, "复核人姓名为空！");
                return false;
            }
            else
            {
                error.Clear();
            }


            return true;
            #endregion
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ClearGoodInfo();
        }

        /// <summary>
        /// 清除商品信息
        /// </summary>
        private void ClearGoodInfo()
        {
            dtDBData.Value = DateTime.Now;
            

            error.Clear();
        }
        /// <summary>
        /// /// 绑定下拉框
        /// </summary>
        /// <returns></returns>
        private List<ComboBoxItem> BindRsn()
        {
            List<ComboBoxItem> itemList = new List<ComboBoxItem>();
            // When this flag is set, the list holds only the logged-in user, so both signers are
            // limited to the current user. Otherwise all users are loaded.
            if (Global.GetInstance().IsControlApvMan)
            {
                // Builds a filter fragment on the user ID that `GetUserList` receives as a string.
                string str = string.Format(" ID='{0}' ", Global.GetInstance().UserInfo.ID);
                itemList = BLLItem.GetUserList(0, str);
            }
            else
            {
                itemList = BLLItem.GetUserList(0);
            }
            return itemList;
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelGoods_Click(object sender, EventArgs e)
        {

            try
            {
                // Returns when nothing is selected or when the list holds only the placeholder,
                // whose first element is null.
                if (gridViewData.SelectedRowsCount == 0 || ClearupGoodsList[0] == null) return;
                int selectIndex = gridViewData.FocusedRowHandle;
                // The placeholder row returns null from `GetRow`, so focusing it deletes nothing.
                if (gridViewData.GetRow(selectIndex) == null) return;
                //移除list

                object currentGoodCode = gridViewData.GetRowCellValue(selectIndex, "GoodCode");
                // Goods code and batch number together identify a row. Rows of the same goods
                // under other batches are kept.
                object currentBatchNo = gridViewData.GetRowCellValue(selectIndex, "BatchNo");
                if (CommonUtil.ShowQuestion("是否从列表中移除该商品吗？"))
                {
                    // Nulls have to go before the next lambda reads `GoodCode`, because reading a
                    // field of a null element would throw. The placeholder is appended again
                    // afterwards.
                    ClearupGoodsList.RemoveAll(a => a == null);
                    // Removes every row whose code and batch both match, duplicates included. If a
                    // cell value is not a string, `as string` gives null, and the match then
                    // compares against null.
                    ClearupGoodsList.RemoveAll(a => a.GoodCode == currentGoodCode as string && a.BatchNo == currentBatchNo as string);
                    ClearupGoodsList.Add(null);
                    BindList(ClearupGoodsList);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "删除失败！", ex, true);
            }

        }



        /// <summary>
        /// 清空记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearGoodsList_Click(object sender, EventArgs e)
        {
            // Asks before clearing whenever the grid has a source and any rows at all.
            if (gridViewData.DataSource != null && gridViewData.RowCount != 0)
            {
                if (CommonUtil.ShowQuestion("是否清空列表？"))
                {
                    CleanTxtAndDataList();
                }
            }
        }

        /// <summary>
        /// 清空list和txt文本
        /// </summary>
        private void CleanTxtAndDataList()
        {
            // Clears the list and leaves only the placeholder. `BindList` sees the trailing null
            // and leaves the list unchanged before rebinding.
            ClearupGoodsList.Clear();
            ClearupGoodsList.Add(null);
            BindList(ClearupGoodsList);
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            //绑定数据
            List<JXC_Gsp_ClearupBucket> waBillCompoundList = gridViewData.DataSource as List<JXC_Gsp_ClearupBucket>;
            //一条的时候，数据源为空,控件为空
            if (waBillCompoundList.Count == 0 || (waBillCompoundList.Count == 1 && waBillCompoundList[0] == null))
            {
                // Nothing to audit when the grid source is empty or holds only the placeholder
                // row.
                return;
            }
            else
            {
                //清空最后数据
                waBillCompoundList.RemoveAll(a => a == null);
                // After the nulls are removed, the list holds only real rows, so every row that
                // `dataVerified` reports is a real row.
                if (waBillCompoundList != null && waBillCompoundList.Count > 0)
                {
                    List<string> relist = dataVerified(waBillCompoundList);
                    if (relist.Count != 0)
                    {
                        // Only the first message is shown, even when several rows fail.
                        CommonUtil.ShowInformation(relist[0].ToString());
                        // Restores the placeholder so the user can keep entering rows after fixing
                        // the problem.
                        waBillCompoundList.Add(null);
                    }
                    else
                    {
                        // One number is fetched per audit, and every row in this batch receives
                        // the same `ClearNo`, so the batch is saved as a single bill.
                        var clearNo=commonService.GetBillNo(bType, 1, 3);
                        waBillCompoundList.ForEach(a => a.ClearNo = clearNo );
                        // A positive result counts as success. The list is then reset to only the
                        // placeholder; on failure the rows remain in the list.
                        int rst = bll.AddListAndLogFlow(waBillCompoundList);
                        if (rst > 0)
                        {
                            CommonUtil.ShowInformation("清斗复核记录审核成功！");
                            CleanTxtAndDataList();
                        }
                        else
                        {
                            CommonUtil.ShowInformation("清斗复核记录审核失败！");
                        }
                    }
                }
            }




        }

        /// <summary>
        /// 验证数据可行性
        /// </summary>
        /// <param name="datalist"></param>
        /// <returns></returns>
        private List<string> dataVerified(List<JXC_Gsp_ClearupBucket> datalist)
        {
            List<string> relist = new List<string>();

            // Each row yields at most one message, from the first check it fails, in this order:
            // name, quantities, reason, signers. Messages use 1-based row numbers, so index 2 is
            // reported as row 3.
            for (int i = 0; i < datalist.Count; i++)
            {
                var item = datalist[i];
                if (item != null)
                {
                    //商品不能为空
                    if (string.IsNullOrEmpty(item.GoodName))
                    {
                        relist.Add(string.Format("第[{0}]行，【中药名称】为空！", i + 1));
                    } //清斗后剩余数量必须小于等于清斗前数量
                    else if (item.LastQuantity > item.BeforeQuantity)
                        {
                            // For example, a row with 5 before and 7 after fails here. Equal
                            // values pass, which means nothing was cleaned.
                            relist.Add(string.Format("第[{0}]行，【清斗后剩余数量】不能大于清斗前数量！", i + 1));
                        }
                        else if (string.IsNullOrEmpty(item.CleanReason))
                        {
                            relist.Add(string.Format("第[{0}]行，【清斗原因】不能为空！", i + 1));
                        }
                        else if (string.IsNullOrWhiteSpace(item.RePsnName) || string.IsNullOrWhiteSpace(item.OperName ))
                        {
                            // This message carries no row number, because every row is given the
                            // same combo texts when it is added.
                            relist.Add( "请选择【清斗人】和【复核人】！");
                        }
                }
                else
                {
                    relist.Add( string.Format("第[{0}]行，数据为空！", i + 1));
                }

            }



            return relist;

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt from scratch on each search: the date range, plus a keyword
            // clause when one is entered.
            query = "";
            isQuery = true;
            try
            {
                //时间
                query += string.Format(" DBData between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));
                //模糊搜索   商品编号/名称/厂家
                if (!string.IsNullOrWhiteSpace(txtKeyword.Text))
                {
                    // Single quotes are doubled so the keyword fits inside the quoted SQL literal,
                    // e.g. `a'b` becomes `a''b`.
                    string keyword = txtKeyword.Text.Replace("'", "''");
                    // Substring match on goods code, goods name or manufacturer.
                    query += " and (GoodCode like '%" + keyword + "%' or GoodName like '%" + keyword + "%' or Factory like '%" + keyword + "%')";
                }

                // The count is set before the page index so the pager can compute its page total.
                // Paging then restarts at page 1.
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                // Called directly with null arguments. The same handler is also subscribed to the
                // list grid's `BindingDataSourceChanged` event.
                dgvClearupBucketList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", string.Format("查询失败!"), ex, true);
                return;
            }
        }

        private void dgvClearupBucketList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches one page with the shared `query`, the pager's index and size, and an
                // order clause built from the grid's `Sort` pair. After a tab load the pair gives
                // "ID desc".
                List<JXC_Gsp_ClearupBucket> listGoods = bll.GetList(query, page_list.PageIndex, page_list.PageSize, dgvClearupBucketList.Sort[0] + " " + dgvClearupBucketList.Sort[1]);
                dgvClearupBucketList.DataSource = listGoods;
                // Updates the pager buttons for the page just loaded.
                page_list.SetBtnState();
                if (listGoods.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "数据绑定失败", ex, true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The layout key "FrmClearupBucket_" plus the grid name matches the one used on
                // tab load, so the chosen columns persist.
                frmSetDgvCol setDgvForm = new frmSetDgvCol(dgvClearupBucketList);
                setDgvForm.OuterDgvName = "FrmClearupBucket_" + dgvClearupBucketList.Name;
                DialogResult DResult = setDgvForm.ShowDialog();
                if (DResult == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvClearupBucketList, setDgvForm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", string.Format("设置列加载失败！"), ex, true);
            }
        }

        /// <summary>
        /// tab加载时操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs every time the second tab is selected. It resets the date range, the filter and
            // the sort, so an earlier keyword search is dropped on return.
            if (tabControl1.SelectedIndex == 1)
            {
                try
                {
                    //###---数据列表相关功能
                    StyleSet.SetDataGridView(dgvClearupBucketList);
                    frmSetDgvCol.RefreshCoulums(dgvClearupBucketList, "FrmClearupBucket_" + dgvClearupBucketList.Name, StyleSet.dgvWidth_Emb);
                    //###--显示条件框架---###
                    DateTime serverDate = CommonService.GetInstance().GetNow();
                    // With server date D, the range runs from D minus one month to D plus one day.
                    timeSpan1.dtpEndDate.Value = serverDate.AddDays(1);
                    timeSpan1.dtpStartDate.Value = serverDate.AddMonths(-1);

                    // The filter is reset to the date range only; any text still in `txtKeyword`
                    // is ignored until the next search.
                    query = "";

                    query += string.Format(" DBData between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));

                    page_list.RecordCount = bll.GetCount(query);
                    page_list.PageIndex = 1;
                    // Newest first by ID. This becomes the order used for both paging and export.
                    dgvClearupBucketList.Sort = new string[] { "ID", "desc" };

                    dgvClearupBucketList_BindingDataSourceChanged(null, null);
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.GSPManage", string.Format("窗体初始化失败!"), ex, true);
                    return;
                }
            }
        }

        /// <summary>
        /// 查询条件排序好导出报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The suggested file name embeds the chosen start and end dates.
            string report = "清斗复核记录从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            SaveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // `FilterIndex` is one-based, so 2 preselects the second entry, the .xls format.
            SaveFileDialog.FilterIndex = 2;
            SaveFileDialog.RestoreDirectory = true;
            SaveFileDialog.FileName = report;
            DialogResult result = SaveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string pathName = SaveFileDialog.FileName.ToString();
                DataSet ds = new DataSet();
                try
                {
                    // Export uses the list's current filter (or the date range when none is set),
                    // ordered by the list's current sort.
                    string exportQuery = string.IsNullOrEmpty(query) ? string.Format(" DBData between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value)) : query;
                    // Asks for the whole matching set as a `DataSet` without paging, ordered like
                    // the list grid.
                    ds = bll.GetListDS(exportQuery, dgvClearupBucketList.Sort[0] + " " + dgvClearupBucketList.Sort[1]);


                    // Lets the form repaint after the dialog closes, before the export blocks the
                    // UI thread.
                    Application.DoEvents();

                    // Writes the first table to the chosen path and also passes the list grid to
                    // the exporter.
                    NPOIHelper.Export(ds.Tables[0], report, SaveFileDialog.FileName, dgvClearupBucketList);
                    CommonUtil.ShowInformation("报表导出成功");

                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.GSPManage", string.Format("报表导出失败!"), ex, true);
                    return;
                }
            }
        }

        /// <summary>
        /// 预览前的查询条件排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFastReport_Click(object sender, EventArgs e)
        {

            try
            {


                // The template is expected in a fixed subfolder of the program's startup
                // directory; without it the preview stops with a message.
                string strPath = Application.StartupPath + "\\FstRptTemplate\\清斗复核记录.frx";
                if (!File.Exists(strPath))
                {
                    MessageBox.Show("文件不存在！");
                    return;
                }

                // The same `report1` instance is reused across clicks, and each load replaces the
                // previous template.
                report1.Load(strPath);
                //查询数据，以便打印报表
                string strWhere = string.Format(" DBData between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));
                List<JXC_Gsp_ClearupBucket> infoData = bll.GetList(strWhere, "");

                if (infoData.Count == 0 || infoData == null)
                {
                    MessageBox.Show("没有相应单据！");
                    return;
                }

                // The data is registered under this name, which the template must use to refer to
                // it.
                report1.RegisterData(infoData, "JXC_Gsp_ClearupBucket");

                report1.Show();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", string.Format("预览报表出错！"), ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads with the current `query` and the page index the pager has just changed
                // to.
                dgvClearupBucketList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", string.Format("翻页失败!"), ex, true);
                return;
            }
        }
        /// <summary>
        /// 列表异常处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        #endregion

        private void btnSelGood_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGoodsN frmQueryGoods = new frmQueryGoodsN(5, null);
                DialogResult dr = frmQueryGoods.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    if (frmQueryGoods.GoodList != null)
                    {
                        var goodbaseinfoList = frmQueryGoods.GoodList;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", string.Format("商品选择初始化失败!"), ex, true);
            }
        }

        private void gridControlData_EditorKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter drives the entry workflow: goods code, then remaining quantity, then
            // reason, then the next row.
            if (e.KeyData != Keys.Enter)
                return;
            try
            {
                var CurrentColumn = gridViewData.FocusedColumn;
                object editValue = gridViewData.EditingValue;
                var currentRowHandle = ((DevExpress.XtraGrid.Views.Grid.GridView) gridControlData.FocusedView).FocusedRowHandle;
                // Negative handles are not data rows, so nothing happens there.
                if (currentRowHandle < 0)
                {
                    return;
                }
                if (CurrentColumn.FieldName == "GoodCode")
                {
                    // Both signer names must be set first, because each new row copies their combo
                    // texts.
                    if (!Verification())
                        return;

                    // The dialog opens with any text already typed in the cell, or an empty
                    // string.
                    var frmQueryGoods = new frmQueryGoodsN(5, editValue == null?"":editValue.ToString());
                    DialogResult dr = frmQueryGoods.ShowDialog();


                    if (dr == DialogResult.OK)
                    {
                        if (frmQueryGoods.GoodList != null)
                        {
                            var goodbaseinfoList = frmQueryGoods.GoodList;
                            //赋值
                            if (goodbaseinfoList != null)
                            {
                                //批号作为区分单位
                                foreach (var goodsBaseInfo in goodbaseinfoList)
                                {
                                    // Goods with no batches add no rows, because one row is
                                    // created per batch.
                                    if (goodsBaseInfo.GoodBatch == null || goodsBaseInfo.GoodBatch.Count == 0) continue;

                                    foreach (var goodsBatch in goodsBaseInfo.GoodBatch)
                                    {
                                        // Duplicate checks run only when the list already holds
                                        // real rows. A batch already present with the same goods
                                        // code is skipped. For example, if goods X already has
                                        // batch B1, picking X with batches B1 and B2 adds only B2.
                                        if (ClearupGoodsList != null && ClearupGoodsList[0] != null)
                                        {
                                            ClearupGoodsList.RemoveAll(a => a == null);
                                            var sign = ClearupGoodsList.Where(a => a.BatchNo == goodsBatch.BatchNo && a.GoodCode== goodsBatch.GoodCode  ).FirstOrDefault();
                                            if (sign != null)
                                                continue;
                                        }


                                        // Rows added while the list holds only the placeholder
                                        // land after the null, e.g. [null, r1, r2]. `BindList`
                                        // then reorders this to [r1, r2, null]. The record date is
                                        // the local clock, not the date picker.
                                        ClearupGoodsList.Add(new JXC_Gsp_ClearupBucket
                                        {
                                            DBData = DateTime.Now,
                                            GoodCode = goodsBaseInfo.GoodCode,
                                            GoodName = goodsBaseInfo.GoodName,
                                            Style = goodsBaseInfo.Style,
                                            FactoryAddr = goodsBaseInfo.FactoryAddr,
                                            Factory = goodsBaseInfo.Factory,
                                            BatchNo = goodsBatch.BatchNo,
                                            BatchNoOld=goodsBatch.BatchNoOld,
                                            BeforeQuantity = LastBucketQuantity(goodsBaseInfo.GoodCode, goodsBatch.BatchNoOld),
                                            LastQuantity = 0,
                                            CleanQuantity = 0,
                                            CleanReason = "",
                                            OperName = cmbBOperName.Text,
                                            RePsnName = cmbBRePsnName.Text
                                        });
                                    }
                                }
                                
                                
                                if (ClearupGoodsList != null)
                                {
                                    BindList(ClearupGoodsList);
                                }
                                    


                            }

                        }
                    }
                }

                if (CurrentColumn.FieldName == "LastQuantity")
                {
                    // A missing starting quantity counts as 0.
                    int beforeQuantity = Convert.ToInt32(gridViewData.GetRowCellValue(currentRowHandle, "BeforeQuantity") ?? 0);
                    string editText = editValue == null ? null : editValue.ToString();
                    // Empty text counts as 0. Non-numeric text throws, and the error is logged by
                    // the catch below.
                    int lastQuantity = Convert.ToInt32(editText == "" ? 0 : editValue);
                    // For example, with 10 before and 12 typed, the warning shows, focus returns
                    // to the remaining-quantity cell, and the value is reset to 10.
                    if (lastQuantity > beforeQuantity)
                    {
                        e.Handled = true;
                        CommonUtil.ShowWarning("清斗后剩余数量不能大于清斗前数量！");
                        var te = gridViewData.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                        // The refocus and reset are skipped when the active editor is not a
                        // `TextEdit`.
                        if (te == null)
                            return;
                        gridViewData.FocusedRowHandle = currentRowHandle;
                        gridViewData.FocusedColumn = gridViewData.Columns["LastQuantity"];
                        gridViewData.ShowEditorByMouse();
                        gridViewData.SetRowCellValue(currentRowHandle, "LastQuantity", beforeQuantity);
                    }
                    else
                    {
                        // The cleaned amount is before minus after, with a floor of 0. For
                        // example, 10 before and 3 after gives 7. Focus then moves to the reason
                        // editor.
                        int cleanQUantity =   (beforeQuantity - lastQuantity) < 0 ? 0 : beforeQuantity - lastQuantity;
                        gridViewData.SetRowCellValue(currentRowHandle, "CleanQuantity", cleanQUantity);

                        e.Handled = true;
                        gridViewData.FocusedRowHandle = currentRowHandle;
                        gridViewData.FocusedColumn = gridViewData.Columns["CleanReason"];
                        gridViewData.ShowEditorByMouse();

                    }

                }

                if (CurrentColumn.FieldName == "CleanReason")
                {
                    e.Handled = true;
                    // Moves to the goods-code cell of the next row, usually the placeholder, ready
                    // for the next entry.
                    gridViewData.FocusedRowHandle = currentRowHandle + 1;
                    gridViewData.FocusedColumn = gridViewData.Columns["GoodCode"];
                    gridViewData.ShowEditorByMouse();
                }


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", string.Format("商品选择初始化失败!"), ex, true);
            }
            
        }

        private int LastBucketQuantity(string goodcode,string batchno)
        {
            // Thin wrapper that returns the service's count unchanged.
            int lastquantity = bll.GetLastBucketCount(goodcode, batchno);
            return lastquantity;
        }

        private void gridControlData_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            var CurrentColumn = gridViewData.FocusedColumn;
            object editValue = gridViewData.EditingValue;

            // In these two columns only digit codes 48–57, Enter (13) and Backspace (8) are
            // accepted, so goods codes must be typed as digits.
            if (CurrentColumn.FieldName == "GoodCode" || CurrentColumn.FieldName == "LastQuantity")
            {
                if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 13 && e.KeyChar != 8)
                    //不是数字、Enter、Backspace
                    e.Handled = true;
                else
                {

                }
            }
        }

        private void gridViewData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //验证数量，防止编辑未焦点
            int currentRowHandle = e.PrevFocusedRowHandle;
            // Checks the row being left rather than the one gaining focus. This catches values
            // committed by clicking away instead of pressing Enter.
            if (currentRowHandle < 0) return;
            // A direct `(int)` cast, so a non-null cell must already hold an `int`.
            int beforeQuantity = gridViewData.GetRowCellValue(currentRowHandle, "BeforeQuantity") == null ? 0 : (int)gridViewData.GetRowCellValue(currentRowHandle, "BeforeQuantity");
            int lastQuantity = gridViewData.GetRowCellValue(currentRowHandle, "LastQuantity") == null ? 0 : (int)gridViewData.GetRowCellValue(currentRowHandle, "LastQuantity");
            // Applies the same rule and reset as the Enter handler, but returns focus to the row
            // that was left.
            if (lastQuantity > beforeQuantity)
            {
                CommonUtil.ShowWarning("清斗后剩余数量不能大于清斗前数量！");
                gridViewData.FocusedRowHandle = currentRowHandle;
                gridViewData.FocusedColumn = gridViewData.Columns["LastQuantity"];
                gridViewData.ShowEditorByMouse();
                gridViewData.SetRowCellValue(currentRowHandle, "LastQuantity", beforeQuantity);
            }
            else
            {
                int cleanQUantity = (beforeQuantity - lastQuantity) < 0 ? 0 : beforeQuantity - lastQuantity;
                gridViewData.SetRowCellValue(currentRowHandle, "CleanQuantity", cleanQUantity);

            }
        }

        private void gridViewData_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Reacts only when focus leaves the remaining-quantity column. The row handle is still
            // the current row, since only the column changed.
            DevExpress.XtraGrid.Columns.GridColumn currentColumn = e.PrevFocusedColumn;
            int currentRowHandle = gridViewData.FocusedRowHandle;
            if (currentColumn == null) return;

            if (currentColumn.FieldName == "LastQuantity")
            {
                int beforeQuantity = gridViewData.GetRowCellValue(currentRowHandle, "BeforeQuantity") == null ? 0 : (int)gridViewData.GetRowCellValue(currentRowHandle, "BeforeQuantity");
                int lastQuantity = gridViewData.GetRowCellValue(currentRowHandle, currentColumn.FieldName) == null ? 0 : (int)gridViewData.GetRowCellValue(currentRowHandle, currentColumn.FieldName);
                if (lastQuantity > beforeQuantity)
                {
                    CommonUtil.ShowWarning("清斗后剩余数量不能大于清斗前数量！");
                    gridViewData.FocusedRowHandle = currentRowHandle;
                    gridViewData.FocusedColumn = gridViewData.Columns["LastQuantity"];
                    gridViewData.ShowEditorByMouse();
                    gridViewData.SetRowCellValue(currentRowHandle, "LastQuantity", beforeQuantity);
                }
                else
                {
                    // Recomputes the cleaned amount with the same before-minus-after rule, floored
                    // at 0.
                    int cleanQUantity = (beforeQuantity - lastQuantity) < 0 ? 0 : beforeQuantity - lastQuantity;
                    gridViewData.SetRowCellValue(currentRowHandle, "CleanQuantity", cleanQUantity);
                }
            }
        }


        private void gridViewData_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Once a row has a goods name, its goods-code editor is cancelled. Only empty rows and
            // the placeholder accept a new code.
            if (gridViewData.FocusedColumn.FieldName == "GoodCode")
            {
                var waBillCompoundList = gridViewData.DataSource as List<JXC_Gsp_ClearupBucket>;
                var rowindex = gridViewData.FocusedRowHandle;
                // Indexes the source list by row handle, which assumes the handle equals the list
                // position. The designer turns off user sorting and the group panel for this view.
                var obj = waBillCompoundList[rowindex];
                if (obj != null)
                {
                    //禁止修改商品名称
                    if (obj.GoodName != null && !string.IsNullOrEmpty(obj.GoodName))
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// 设置列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn0_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the column-settings dialog for the DevExpress view.
                frmSetDgvCol setDgvForm = new frmSetDgvCol(gridViewData, true);
                // Same key as `InitGridViewData`, so the edit grid's saved layout is read and
                // written in one place.
                setDgvForm.OuterDgvName = "FrmClearupBucket_dgvClearupBucketEdit";
                DialogResult DResult = setDgvForm.ShowDialog();
                if (DResult == DialogResult.OK)
                {
                    // Reapplies the layout right away once the user confirms.
                    frmSetDgvCol.RefreshCoulumsDevFormula(gridViewData, setDgvForm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", string.Format("设置列加载失败！"), ex, true);
            }
        }
    }
}
