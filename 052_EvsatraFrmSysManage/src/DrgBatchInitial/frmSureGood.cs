/*
 * Lists goods matched but not yet confirmed that have batches, one page at a time, and lets the
 * user confirm each one. Load sets the sort to GoodCode ascending and binds the first page. Page
 * changes and the grid's BindingDataSourceChanged event rebind through the same method, which
 * reads the filter, the pager's page index and size, and the grid's sort. Clicking the confirm
 * button column or double-clicking a row sends that row's GoodCode to SureGood; on success the
 * grid is refreshed through DeleteRefresDataGridView with the pager and the current row index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.SysManage.DrgBatchInitial
{
    public partial class frmSureGood : frmEdit
    {
        /// <summary>
        /// Service that supplies the record count, the page of rows and the confirm call used
        /// below.
        /// </summary>
        JXC_Good_BaseInfoService baseInfoBLL = new JXC_Good_BaseInfoService();
        ComboBoxItemService comBLL = new ComboBoxItemService();
        /// <summary>
        /// Filter text that the binding method appends its conditions to; it starts null, so the
        /// first call adds no leading " and ".
        /// </summary>
        string query;

        public frmSureGood()
        {
            this.MaximizeBox = true;
            InitializeComponent();
        }

        private void frmSureGood_Load(object sender, EventArgs e)
        {
            try
            {
                // Caps the maximized size at the primary screen's working area.
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvGood);
                // Sort[0] and Sort[1] are joined into the order text, e.g. "GoodCode asc"; the
                // designer leaves the second entry empty, so it is set here before the first bind.
                this.dgvGood.Sort[0] = "GoodCode";
                this.dgvGood.Sort[1] = "asc";
                //查询商品列表
                dgvGood_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "自动匹配初始化失败", ex, true);
            }
        }

        /// <summary>
        /// 绑定商品列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGood_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                //商品查询条件组合

                if (!string.IsNullOrEmpty(query))
                {
                    query += " and ";
                }

                query += "  HandleType=1 ";//已匹配但是未确认的

                query += " and IsExitsBatchs=true ";
                
                // The record count is set before the page query so the pager knows the total when
                // the rows arrive.
                page.RecordCount = baseInfoBLL.GetTempCount(query);

                // Page index and size come from the pager; the order argument is Sort[0] plus a
                // space plus Sort[1].
                List<JXC_Good_BaseInfoTempEx> list = baseInfoBLL.GetListTemp(query, page.PageIndex, page.PageSize, this.dgvGood.Sort[0] + " " + this.dgvGood.Sort[1]);

                dgvGood.DataSource = list;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "商品列表绑定出错!", ex, true);
            }
        }

        private void dgvGood_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative row index is a header click, which confirms nothing.
                if (e.RowIndex < 0)
                {
                    return;
                }

                // The button column is found by its header text, which must equal the designer's
                // HeaderText "确 定" exactly or clicks do nothing.
                if (dgvGood.Columns[e.ColumnIndex].HeaderText == "确 定")
                {
                    //获取当前选中的可匹配商品
                    JXC_Good_BaseInfoTempEx goods = this.dgvGood.GetModelByRow<JXC_Good_BaseInfoTempEx>(dgvGood.CurrentRow);

                    // A false result shows a warning and leaves the grid as it is.
                    if (!baseInfoBLL.SureGood(goods.GoodCode))
                    {
                        CommonUtil.ShowWarning("确认商品失败");
                    }
                    else
                    {
                        //刷新Datagridview
                        dgvGood.DeleteRefresDataGridView(page, dgvGood.CurrentRow.Index);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "操作失败", ex, true);
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvGood_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks are ignored; this check sits outside the try.
            if (e.RowIndex < 0)
            {
                return;
            }

            try
            {
                //获取当前选中的可匹配商品
                JXC_Good_BaseInfoTempEx goods = this.dgvGood.GetModelByRow<JXC_Good_BaseInfoTempEx>(dgvGood.CurrentRow);

                if (!baseInfoBLL.SureGood(goods.GoodCode))
                {
                    CommonUtil.ShowWarning("确认商品失败");
                }
                else
                {
                    //刷新Datagridview
                    dgvGood.DeleteRefresDataGridView(page, dgvGood.CurrentRow.Index);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "操作失败", ex, true);
            }
        }

      
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebinds with the pager's new page index and the same filter and sort.
                dgvGood_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "分页改变页出错!", ex, true);
            }
        }

    }
}
