/*
 * Shows historical transaction detail rows in a paged grid. The search button builds a condition
 * string from the filter inputs and stores it in `query`. `Load` must be called before the control
 * is used. Every fetch reads that shared string twice: once for the record count that feeds the
 * pager, and once for the current page, which a worker thread loads through a delegate. `FillData`
 * then moves the resulting `dataSource` back onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using FastReport;
using FastReport.Data;
using FastReport.Utils;



namespace Evsatra.Frm.StatisticQuery.HisSearch.User
{
    public partial class UCHisDetail : UserControl
    {
        public UCHisDetail()
        {
            InitializeComponent();
          
        }

        /// <summary>
        /// Service shared by the UI thread for counts and by the worker thread for page loads.
        /// </summary>
        HisSearchService bll = new HisSearchService();

        /// <summary>
        /// 加载窗体
        /// </summary>
        public void Load()
        {
            try
            {
                StyleSet.SetDataGridView(dgvHisDetailList);

                // Binding the combo selects 购进, so the selection matches the initial type-1
                // condition set below.
                BindCmbStyleList();                            

                // Code 1 is the same value the search button uses for 购进. `isQuery` is still false
                // here, so an empty first page shows no message.
                query = string.Format(" {0} = '{1}'  ", "jxc_his_buylist.trans_type", 1);
                // The count and the page fetch use the same `query`, so the pager total and the
                // grid rows stay consistent.
                page_list.RecordCount = bll.GetCountDetail(query);
                page_list.PageIndex = 1;

                // Replaces the designer sort. `BindData` joins the two entries with a space,
                // giving "ID asc".
                this.dgvHisDetailList.Sort = new string[] { "ID", "asc" };
                // Called directly to start the first fetch, without waiting for any grid event.
                this.dgvHisDetailList_BindingDataSourceChanged(null, null);
                
            }
            catch (Exception eX)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体加载失败！", eX, true);
            }
        }

        /// <summary>
        /// 获取业务类型下拉框
        /// </summary>
        /// <returns></returns>
        public List<ComboBoxItem> GetCmbStyleList()
        {
            // Each Value equals its Text. The search button compares against these strings, so
            // "所有" matches no branch and adds no type condition.
            var data = new List<ComboBoxItem>{
                new ComboBoxItem{
                    Text = "所有",
                    Value = "所有"
                },new ComboBoxItem{
                    Text = "购进",
                    Value = "购进"
                },
                new ComboBoxItem{
                    Text = "购进退出",
                    Value = "购进退出"
                },
                 new ComboBoxItem{
                    Text = "销售",
                    Value = "销售"
                },
                 new ComboBoxItem{
                    Text = "销售退入",
                    Value = "销售退入"
                },
            };


            return data;
        }

        /// <summary>
        /// 绑定业务类型选择框
        /// </summary>
        public void BindCmbStyleList()
        {
            this.cmbStyle.DataSource = GetCmbStyleList();
            this.cmbStyle.DisplayMember = "Text";
            this.cmbStyle.ValueMember = "Value";
            this.cmbStyle.SelectedValue = "购进";
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        public void BindData()
        {
            string sort = "";
            int pageIndex = 0, pageSize = 0;
            // `BindData` runs on a worker thread, so the grid sort and pager settings are read
            // through a blocking `Invoke` on the UI thread. Only the database call that follows
            // runs off the UI thread.
            this.Invoke((MethodInvoker)delegate
            {
                sort = this.dgvHisDetailList.Sort[0] + " " + this.dgvHisDetailList.Sort[1];
                pageIndex = page_list.PageIndex;
                pageSize = page_list.PageSize;
            });
            // Replaces the shared list, which `FillData` later binds on the UI thread.
            dataSource = bll.GetListDetail(query, pageIndex, pageSize, sort);
            FillData();


        }

        /// <summary>
        /// 委托给UI线程 数据填充数据集
        /// </summary>
        public void FillData()
        {
            // When reached from the worker, `FillData` queues itself with `BeginInvoke` and
            // returns at once. The queued call runs on the UI thread and takes the else branch.
            if (this.dgvHisDetailList.InvokeRequired)
            {
                FillGrid del_Fill = new FillGrid(FillData);
                this.BeginInvoke(del_Fill);

            }
            else
            {
                this.dgvHisDetailList.DataSource = dataSource;
                page_list.SetBtnState();
                // The message appears only after a user search, never for the initial load.
                if (dataSource.Count <= 0 && this.isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
        }
        /// <summary>
        /// 当更改数据源 事件触发 
        /// </summary>
        private void dgvHisDetailList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Starts `BindData` asynchronously. This catch covers only failures in starting
                // the call, not exceptions thrown inside `BindData` on the worker.
                GetData _GetData = new GetData(BindData);
                _GetData.BeginInvoke(null, null);


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败", ex, true);
            }
        }
        /// <summary>
        /// 页码改变事件触发
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Re-fetches with the unchanged `query`, so paging keeps the last search filter.
            this.dgvHisDetailList_BindingDataSourceChanged(null, null);
        }
        /// <summary>
        /// 表格双击事件
        /// </summary>
        private void dgvHisDetailList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so header double-clicks are ignored.
            if (e.RowIndex > -1)
            {
                jxc_his_buylist entity = new jxc_his_buylist();
                entity = this.dgvHisDetailList.GetModelByRow<jxc_his_buylist>(this.dgvHisDetailList.CurrentRow);

                frmHisDetail _frmHisDetail = new frmHisDetail(entity);
                _frmHisDetail.ShowDialog();
                
            }
        }

        /// <summary>
        /// 自定义表格数据显示格式
        /// </summary>
        private void dgvHisDetailList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Turns stored type codes into the same labels the combo uses: 1 购进, 2 销售, 4 购进退出, 5
            // 销售退入. Any other value is shown unchanged.
            if (this.dgvHisDetailList.Columns[e.ColumnIndex].Name == "trans_type")
            {
                if (Convert.ToInt32(e.Value) == 1)
                    e.Value = "购进";
                else if (Convert.ToInt32(e.Value) == 4)
                    e.Value = "购进退出";
                else if (Convert.ToInt32(e.Value) == 2)
                    e.Value = "销售";
                else if (Convert.ToInt32(e.Value) == 5)
                    e.Value = "销售退入";
            }
        }

        /// <summary>
        /// 查询按钮 更改查询条件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // From now on, an empty result shows the no-match message.
                isQuery = true;

                #region 拼接查询语句
                //拼接查询语句                
                string strQuery = "";


                // Every fragment ends with "  and" so the next fragment can be appended. The
                // trailing connector is removed after the last one.
                if (cmbStyle.SelectedValueEX_Str.Equals("购进"))
                {
                    strQuery += string.Format(" {0} = '{1}'  and", "jxc_his_buylist.trans_type", 1);
                    
                }
                else if (cmbStyle.SelectedValueEX_Str.Equals("销售"))
                {
                    strQuery += string.Format(" {0} = '{1}'  and", "jxc_his_buylist.trans_type", 2);
                }
                else if (cmbStyle.SelectedValueEX_Str.Equals("购进退出"))
                {
                    strQuery += string.Format(" {0} = '{1}'  and", "jxc_his_buylist.trans_type", 4);
                }
                else if (cmbStyle.SelectedValueEX_Str.Equals("销售退入"))
                {
                    strQuery += string.Format(" {0} = '{1}'  and", "jxc_his_buylist.trans_type", 5);
                }

                if (!string.IsNullOrEmpty(txtGoodName.Text))
                {
                    strQuery += string.Format(" {0} like '%{1}%'  and",
                        "jxc_his_buylist.goods_name",
                        CommonUtil.InputText(txtGoodName.Text));
                }

                if (!string.IsNullOrEmpty(txtApvNo.Text))
                {
                    strQuery += string.Format(" {0} like '%{1}%'  and",
                        "jxc_his_buylist.pass_num",
                        CommonUtil.InputText(txtApvNo.Text));
                }
                if (!string.IsNullOrEmpty(txtlot_num.Text))
                {
                    strQuery += string.Format(" {0} like '%{1}%'  and",
                        "jxc_his_buylist.lot_num",
                        CommonUtil.InputText(txtlot_num.Text));
                }
                

                if (!string.IsNullOrEmpty(txtFactory.Text))
                {
                    strQuery += string.Format(" {0} like '%{1}%'  and",
                        "jxc_his_buylist.goods_menu",
                        CommonUtil.InputText(txtFactory.Text));
                }

                // Drops the last four characters, " and". For example, with only 购进 chosen, "
                // jxc_his_buylist.trans_type = '1'  and" becomes " jxc_his_buylist.trans_type =
                // '1' ". With no filters the string is empty, `IndexOf` returns -1, and the result
                // stays empty.
                strQuery = strQuery.IndexOf("and") > 0 ? strQuery.Substring(0, strQuery.Length - 4) : "";

                #endregion

                query = strQuery;
                // The count and page index are reset before fetching, so the pager and the grid
                // both reflect the new condition from page 1.
                page_list.RecordCount = bll.GetCountDetail(query);
                page_list.PageIndex = 1;
                this.dgvHisDetailList_BindingDataSourceChanged(null, null);

                
            }
            catch (Exception eX)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据查询失败！", eX, true);
            }
        }

        #region

        /// <summary>
        /// 是否查询
        /// </summary>
        bool isQuery = false;

        /// <summary>
        /// Condition text shared by the count and page calls. It is empty when no filter is chosen.
        /// </summary>
        string query = "";

        /// <summary>
        /// Rows of the current page. The worker writes this list and the UI thread binds it.
        /// </summary>
        List<jxc_his_buylist> dataSource = new List<jxc_his_buylist>();

        /// <summary>
        /// Signature `FillData` uses to queue itself onto the UI thread.
        /// </summary>
        public delegate void FillGrid();

        /// <summary>
        /// Signature used to run `BindData` asynchronously.
        /// </summary>
        public delegate void GetData();

        #endregion
    }
}
