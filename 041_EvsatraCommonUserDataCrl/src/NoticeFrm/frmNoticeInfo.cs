/*
 * Shows a paged list of notices that can be filtered by send date, notice type and read state, and
 * opens one for viewing. A search builds a filter string into the query field and sets the pager's
 * record count from it. Every later reload, whether from a search, a page change or closing a
 * viewed notice, reuses that same stored filter. On load the first search uses a special mode that
 * lists every unread notice, ignoring date and type, before switching to the normal filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.NoticeFrm
{
    public partial class frmNoticeInfo : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        public frmNoticeInfo()
        {
            InitializeComponent();
        }
        #region 成员

        /// <summary>
        /// 查询条件
        /// </summary>
        private string query = string.Empty;
        /// <summary>
        /// 通知的服务类
        /// </summary>
        private frmNoticeService ServiceNotice = new frmNoticeService();

        /// <summary>
        /// 查询的类型
        /// <para>0：全部已读或未读的</para>
        /// <para>1：根据时间查询</para>
        /// </summary>
        private int otype = 0;


        /// <summary>
        /// 只读通知的方式
        /// </summary>
        private bool _isview = false;
        /// <summary>
        /// 只读通知的方式
        /// </summary>
        public bool IsView
        {
            get { return _isview; }
            set { _isview = value; }
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 窗体加载函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmNoticeInfo_Load(object sender, EventArgs e)
        {
            //设置Datagridview的样式
            StyleSet userSet = new StyleSet();
            LoadFrm();    
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter is rebuilt from scratch on each search, so an old condition never
                // carries over into the new one.
                query = string.Empty;
                // otype is 1 only for the first search made by LoadFrm; every search after that
                // takes this branch and uses the date range, type and read state.
                if (otype == 0)
                {
                     query = string.Format("SendTime between '{0}' and '{1}' ", tsC.StartDate, tsC.EndDate);

                     if (cmbBNoticeType.SelectedIndex > 0)
                    {
                        // The filter uses the list position rather than the item's Value, so it
                        // depends on the order set in BindCmb. Index 1 (局里通知) gives Type=0 and
                        // index 2 (客服通知) gives Type=1; index 0 (全部) adds no Type condition.
                        query += string.Format("  AND Type={0} ", cmbBNoticeType.SelectedIndex - 1);
                    }
                    // Read maps to isview=1 and unread to 0, the same mapping CellFormatting uses
                    // to show 已读 and 未读.
                    int isview= rdBtnRead.Checked == true ? 1 : 0;
                     query += string.Format(" AND isview={0} ", isview);
                    page_main.RecordCount = ServiceNotice.GetCount(query);
                }
                else
                {
                    // On the first load only unread notices are listed, with no date or type
                    // limit. otype is then reset so the next search applies the full filter.
                    query = string.Format(" IsView={0} ", 0);
                    page_main.RecordCount = ServiceNotice.GetCount(query);
                    otype = 0;
                }
                
                // The record count is set first and the list is then reloaded directly, so a new
                // search always starts on page 1.
                page_main.PageIndex = 1;
                dgvNoticeInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.NoticeFrm", "通知查询异常", ex, false);
            }
        }

        /// <summary>
        /// 查看信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSee_Click(object sender, EventArgs e)
        {
            if (dgvNoticeInfo.SelectedRows.Count <= 0)
            {
                CommonUtil.ShowWarning("请选择您要查看的记录！");
                return;
            }
            // Picks the first selected row. MultiSelect is off, so at most one row can be
            // selected.
            int RowIndex = dgvNoticeInfo.SelectedRows[0] == null ? -1 : dgvNoticeInfo.SelectedRows[0].Index;
            if (RowIndex < 0)
            {
                CommonUtil.ShowWarning("请选择要查看的记录");
                return;
            }
            else
            {
                ShowNotice(RowIndex);
            }         
		}

        /// <summary>
        /// 设置显示的列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol fdc = new frmSetDgvCol(dgvNoticeInfo);
                // This key has to match the one BindDgvHeader builds from this.Name, which is
                // "frmNoticeInfo". If the two differ, saved column settings will not be applied
                // when the headers are rebuilt.
                fdc.OuterDgvName = 
                   ("frmNoticeInfo_" + dgvNoticeInfo.Name);
                DialogResult dr = fdc.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Headers are rebuilt only when the dialog closes with OK; a cancelled dialog
                    // leaves the grid as it was.
                    BindDgvHeader();
                }
            }
            catch(Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.NoticeFrm", "显示列设定失败！", ex, true);
            }
        }


        #endregion

        #region 窗体方法
        /// <summary>
        /// 加载窗体数据
        /// </summary>
        private void LoadFrm()
        {
            try
            {
                //设置dgv的样式
                StyleSet.SetDataGridView(this.dgvNoticeInfo);
                // The default search window runs from three months ago to now. Setting it here
                // replaces the fixed dates from the designer.
                tsC.StartDate = DateTime.Now.AddMonths(-3);
                tsC.EndDate = DateTime.Now; ;
                //加载dgv的表头
                BindDgvHeader();
                //加载comboBox框的数据
                BindCmb();
                //加载dgv的数据
                page_main.PageIndex = 1;
                // The combo box must be bound before this search, because the search reads its
                // SelectedIndex.
                otype = 1;//查询满足条件的未读数据
                btnBSearch_Click(null, null);
            }
            catch
            { }
        }

        /// <summary>
        /// 类标题设置
        /// </summary>
        private void BindDgvHeader()
        {
            try
            {
                // Column layout is looked up by a key of the form name plus grid name, which is
                // the same key btnBSetCol_Click saves under.
                frmSetDgvCol.RefreshCoulums(dgvNoticeInfo, this.Name + "_" + dgvNoticeInfo.Name, StyleSet.dgvWidth_Emb);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.NoticeFrm", "列标题绑定失败！", ex, true);
            }
        }
        /// <summary>
        /// Fills the notice-type filter. Item order matters, because btnBSearch_Click turns
        /// SelectedIndex - 1 into the Type value.
        /// </summary>
        private void BindCmb()
        {
            ComboBoxItemService cbis = new ComboBoxItemService();
            List<ComboBoxItem> lis = new List<ComboBoxItem>();
            lis.Add(new ComboBoxItem { Value = -1, Text = "全部" });
            lis.Add(new ComboBoxItem { Value = 0, Text = "局里通知" });
            lis.Add(new ComboBoxItem { Value = 1, Text = "客服通知" });

            cmbBNoticeType.DataSource = lis;
            cmbBNoticeType.DisplayMember = "Text";
            cmbBNoticeType.ValueMember = "Value";
        }

        /// <summary>
        /// 根据指定行来浏览通知
        /// </summary>
        private void ShowNotice(int RowIndex)
        {
            try
            {
                // A double-click on a header row passes -1, which is ignored here.
                if (RowIndex < 0)return;
                JXC_Trs_Notice notice = this.dgvNoticeInfo.GetModelByRowIndex<JXC_Trs_Notice>(RowIndex);
                // Notices with DataType 0 (shown as 下载数据) cannot be opened. The same rule disables
                // the view button in dgvNoticeInfo_SelectionChanged.
                if (notice.DataType == 0)
                {
                    CommonUtil.ShowInformation("不能查看下载数据通知！");
                    return;
                }                
                // frmShowNotice receives the notice through the Tag of a TreeNode it has been
                // handed.
                TreeNode node = new TreeNode();
                node.Tag = notice;
                frmShowNotice fshow = new frmShowNotice();
                //设置要查看的节点               
                fshow.ShowNode = node;
                fshow.IsJustShow = false;
                fshow.ShowDialog();
                //刷新
                dgvNoticeInfo_BindingDataSourceChanged(null, null);
            }
            catch
            {
                CommonUtil.ShowError("查看通知过程出现异常");
            }
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 加载dgv的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvNoticeInfo_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Loads one page using the stored query, the pager's current index and size, newest
            // first. The record count is not recalculated here, only in btnBSearch_Click.
            List<JXC_Trs_Notice> lis = new List<JXC_Trs_Notice>();
            try
            {
                //加载数据
                lis = ServiceNotice.GetListNotice(query, page_main.PageIndex, page_main.PageSize, " SendTime Desc ");
                dgvNoticeInfo.DataSource = lis;
                //设置翻页的显示状态
                page_main.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.NoticeFrm", "通知列表加载出现异常", ex, true);
            }
        }

        private void dgvNoticeInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The name is lower-cased so that matching does not depend on how the column's case is
            // written.
            string columnName = dgvNoticeInfo.Columns[e.ColumnIndex].Name.ToLower();
            if (columnName == "isview")
            {
                // Convert.ToBoolean treats any non-zero number as true, so 1 shows 已读. A value of
                // 0 or null shows 未读.
                if (e.Value != null && Convert.ToBoolean(e.Value) == true)
                {
                    e.Value = "已读";
                }
                else
                {
                    e.Value = "未读";
                }
            }
            if (columnName == "type")
            {
                // Type 1 shows 客服通知; Type 0 or null shows 局里通知, matching the list in BindCmb.
                if (e.Value != null && Convert.ToBoolean(e.Value) == true)
                {
                    e.Value = "客服通知";
                }
                else
                {
                    e.Value = "局里通知";
                }
            }

            if (columnName == "datatype")
            {
                // DataType 0 or null shows 下载数据, the kind of notice ShowNotice refuses to open.
                if (e.Value != null && Convert.ToBoolean(e.Value) == true)
                {
                    e.Value = "文本数据";
                }
                else
                {
                    e.Value = "下载数据";
                }
            }
        }

        private void dgvNoticeInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowNotice(e.RowIndex);
        }

        private void dgvNoticeInfo_SelectionChanged(object sender, EventArgs e)
        {
            // Uses the current row if there is one, otherwise the first selected row. With
            // neither, the view button is disabled.
            int rowIndex = -1;
            if (dgvNoticeInfo.CurrentRow != null)
            {
                rowIndex = dgvNoticeInfo.CurrentRow.Index;
            }
            else if (dgvNoticeInfo.SelectedRows.Count > 0)
            {
                rowIndex = dgvNoticeInfo.SelectedRows[0].Index;
            }


            if (rowIndex < 0)
            {
                this.btnBSee.Enabled = false;
                return;
            }


            JXC_Trs_Notice notice = dgvNoticeInfo.GetModelByRowIndex<JXC_Trs_Notice>(rowIndex);
            // Keeps the view button in step with ShowNotice, which rejects DataType 0.
            if (notice.DataType == 0)
            {
                this.btnBSee.Enabled = false;                
                return;
            }
            this.btnBSee.Enabled = true;

        }

        /// <summary>
        /// This handler is wired only to rdBtnRead. Both radios sit in the same panel, so choosing
        /// either one changes rdBtnRead's state and starts a new search.
        /// </summary>
        private void rdBtn_CheckedChanged(object sender, EventArgs e)
        {
            btnBSearch_Click(null, null);
        }

        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A page change reloads rows with the existing query and record count, so the
                // filter controls have no effect until 查询 is pressed again.
                dgvNoticeInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.NoticeFrm", "翻页数据加载失败！", ex, true);
            }
        }


        #endregion
    }
}
