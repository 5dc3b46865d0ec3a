/*
 * Lists stock batches that still hold whole or split-unit stock, filtered by the top panel and
 * shown one page at a time. The first grid column lets the user mark or clear a batch as not for
 * sale. Each change is written at once through the service together with a log record. The filter
 * string built by btnSearch_Click is kept in the query field. Paging, retries after a failed save
 * and refreshes all reuse it through dgvBatchList_BindingDataSourceChanged. Only a search rebuilds
 * it and goes back to page 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.GSPManage.ForbiddenAndEnable
{
    public partial class frmForbiddenAndEnable : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {

         /// <summary>
         /// Supplies the record count, the paged batch rows and the status update used throughout
         /// the form.
         /// </summary>
         private ForbiddenAndEnableService service = new ForbiddenAndEnableService();
         /// <summary>
         /// Used only to stamp each log entry with the time from GetNow.
         /// </summary>
         private CommonService commonService = new CommonService();
         /// <summary>
         /// Last filter clause built by a search. Page changes and refreshes reuse it unchanged, so
         /// they keep the filter that was searched, not what is typed now.
         /// </summary>
         private string query = "";

         private CommonHandle commonHandle = new CommonHandle();
         /// <summary>
         /// Loaded once when the form is built. CellBeginEdit checks it for the 启售 and 禁售 rights
         /// before letting a checkbox change.
         /// </summary>
         List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0314");

         public frmForbiddenAndEnable()
        {
            InitializeComponent();
        }

        private void frmForbiddenAndEnable_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(this.dgvBatchList);

                // Must run before the first search, because btnSearch_Click reads
                // cmBStatus.SelectedIndex to build the status filter.
                BindCmbStatusList();

                
                //设置可编辑
                this.dgvBatchList.ReadOnly = false;
                

                // Starts the form with the default search: all statuses, no text filters, page 1.
                btnSearch_Click(null, null);
            }
            catch (Exception ex)
            {
                // The last argument is true here and on other user-facing failures.
                // Cell-formatting, edit-check and rebind errors call the overload without it.
                ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体加载失败！", ex,true);
            }
        }

        #region  按钮事件
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //剔除库存为0的批次记录
                query = " 1=1 And (a.StkQty>0 or a.RetailsStkQty>0) ";
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text.Trim()))
                {
                    // Prefix match on GoodCode and GoodBarCode, substring match on DoCode, suffix
                    // match on ApvNo. All four are ORed inside one bracket, which the last line
                    // closes. For example, "A01" matches GoodCode "A0123" or an ApvNo ending in
                    // "A01".
                    query += string.Format(" and (a.GoodCode like '{0}%'", CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
                    query += string.Format(" or DoCode like '%{0}%'", CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
                    query += string.Format(" or ApvNo like '%{0}'", CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
                    query += string.Format(" or GoodBarCode like '{0}%')  ", CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and b.GoodName like '%{0}%'", CommonUtil.InputText(this.txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtBFactory.Text.Trim()))
                {
                    query += string.Format(" and b.Factory like '%{0}%'", CommonUtil.InputText(this.txtBFactory.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtBatchNO.Text.Trim()))
                {
                    query += string.Format(" and a.BatchNo like '%{0}%'", CommonUtil.InputText(this.txtBatchNO.Text.Trim()));
                }
                // The index maps to the order of items in GetCmbStatusList. 0 (所有) adds no filter,
                // 1 (启售) filters Status=1, and 2 (禁售) filters Status=0.
                int status = cmBStatus.SelectedIndex;
                if (status != 0)
                {
                    if (status == 1)
                        status = 1; 
                    else if (status == 2)
                        status = 0;
                    query += string.Format(" and a.Status={0}", status);
                }
                // The count is set first so the pager knows the page total before moving to page 1
                // and setting its button states.
                page_list.RecordCount = service.GetCount(query);
                this.page_list.PageIndex = 1;
                // The sort text is built from the grid's two Sort entries. With the designer value
                // {"ID",""} it becomes "ID ".
                DataSet ds = service.GetBatchListByQuery(page_list.PageIndex, page_list.PageSize, query, this.dgvBatchList.Sort[0] + " " + this.dgvBatchList.Sort[1]);
                this.dgvBatchList.DataSource = ds.Tables[0];
                page_list.SetBtnState();
               
               
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "查询失败！", ex, true);
            }

        }

        /// <summary>
        /// 分页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Reloads the page the pager now shows, using the stored query.
            dgvBatchList_BindingDataSourceChanged(null, null);
        }

        #endregion

        #region 界面事件
        /// <summary>
        /// 格式化单元格显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBatchList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Only changes what is displayed: a Status of 0 shows 否 and anything else shows 是.
                // The bound value stays numeric.
                if (this.dgvBatchList.Columns[e.ColumnIndex].Name == "Status")
                {//格式化状态列
                    if (Convert.ToInt32(e.Value) == 0)
                        e.Value = "否";
                   else
                        e.Value = "是";
                }
              
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "格式化数据失败！", ex);
            }
        }

        /// <summary>
        /// 控制列是否允许编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBatchList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
              //设置可编辑的列
                if (this.dgvBatchList.Columns[e.ColumnIndex].Name != "Forbidden")//是否禁售
                {
                    e.Cancel = true;
                   
                }
                else
                {//控制只用相应权限才能编辑相应的状态

                    // This is the value before the edit. A DBNull is treated as not forbidden.
                    bool isForbidden = Convert.ToBoolean(this.dgvBatchList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value ? false : this.dgvBatchList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

                    // Clearing a checked box needs the 启售 right, and checking an empty one needs
                    // 禁售. Without the matching right the edit is cancelled, so the value never
                    // changes and no save runs.
                    if (isForbidden && !commonHandle.IsPermissionMatch(permissions, "启售"))
                        e.Cancel = true;

                    if (!isForbidden && !commonHandle.IsPermissionMatch(permissions, "禁售"))
                        e.Cancel = true;
                }

            }

            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "设置可编辑列失败！", ex);
            }
        }

        /// <summary>
        /// 保存禁售状态的修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBatchList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Fires once the checkbox value is committed. Only the Forbidden column triggers a
                // save.
                if (this.dgvBatchList.Columns[e.ColumnIndex].Name == "Forbidden")
                {
                    // This is the new value. A DBNull becomes 0 and so false.
                    bool isForbidden = Convert.ToBoolean(this.dgvBatchList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value ? 0 : this.dgvBatchList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    int id = Convert.ToInt32(this.dgvBatchList.Rows[e.RowIndex].Cells["ID"].Value);
                    string goodCode = this.dgvBatchList.Rows[e.RowIndex].Cells["GoodCode"].Value.ToString();
                    int stkQty = Convert.ToInt32(this.dgvBatchList.Rows[e.RowIndex].Cells["StkQty"].Value);
                    object objRetailsStkQty = this.dgvBatchList.Rows[e.RowIndex].Cells["RetailsStkQty"].Value;
                    // A null split-unit stock is read as 0.
                    int retailsStkQty = Convert.ToInt32(objRetailsStkQty == null ? 0 : objRetailsStkQty);
                    string batchNo = this.dgvBatchList.Rows[e.RowIndex].Cells["BatchNo"].Value.ToString();
                    string GoodName = this.dgvBatchList.Rows[e.RowIndex].Cells["GoodName"].Value.ToString();
                    
                    JXC_S_Log log = new JXC_S_Log();
                    JXC_S_User user = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo;
                    log.OperID = user.ID.Value;
                    log.OperName = user.UserName;
                    log.OperTime = commonService.GetNow();
                    log.OperType = "PCQJS";
                    log.RecordID = id.ToString();
                    // Fields are joined by '|'. For example: goodCode "A001", name "X", checked,
                    // batch "B7", stock 10, split stock 0 gives "A001|X|True|B7|10|0".
                    log.Remark = goodCode+"|"+GoodName+"|"+isForbidden.ToString()+"|"+batchNo+"|"+stkQty.ToString()+"|"+retailsStkQty;

                    // Passes the stock quantities and the log entry along with the new flag. A
                    // false return means the status was not saved.
                    bool flag = service.updateStatusByID(id,isForbidden ,goodCode, stkQty, retailsStkQty, log);
                    if (!flag)
                    {
                        MessageBox.Show("修改禁用状态失败！");
                        // The checkbox already shows the new value, so the page is reloaded from
                        // the database. BeginInvoke delays the rebind until this grid event has
                        // returned, instead of replacing the DataSource while it is still running.
                        this.BeginInvoke(new MethodInvoker(delegate { dgvBatchList_BindingDataSourceChanged(null, null); }));
                    }
                   
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "修改禁用状态失败！", ex, true);
                // The same delayed reload as above, so the grid does not keep a value that was
                // never saved.
                this.BeginInvoke(new MethodInvoker(delegate { dgvBatchList_BindingDataSourceChanged(null, null); }));
            }
        }

        private void dgvBatchList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
           
        }

        /// <summary>
        /// 数据变化重新绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBatchList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The count is refetched too, since the set of matching rows may have changed
                // since the last search.
                page_list.RecordCount = service.GetCount(query);
                // Uses the pager's current page. Only btnSearch_Click resets the pager to page 1.
                DataSet ds = service.GetBatchListByQuery(page_list.PageIndex, page_list.PageSize, query, this.dgvBatchList.Sort[0] + " " + this.dgvBatchList.Sort[1]);
                this.dgvBatchList.DataSource = ds.Tables[0];
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "数据绑定失败！", ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

      
        #endregion

        private void btnGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                //编码选择
                frmQueryGood f = new frmQueryGood();
                // Opens the goods picker. Only an OK result changes the code box.
                f.State = 5;
                System.Windows.Forms.DialogResult d = f.ShowDialog();
                if (DialogResult.OK == d)
                {
                    // OK with a chosen item copies its GoodCode into the box. OK with no item
                    // clears the box. Every path returns focus to the code box.
                    if (f.Model != null)
                    {
                        this.txtGoodCode.Text = f.Model.GoodCode;
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                    else
                    {
                        this.txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                }
                else
                    CommonUtil.SetControlFocus(this.txtGoodCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品选择初始化失败!", ex, true);
            }
        }

        private void cmBStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of status choice runs a full search straight away, which rebuilds the
            // query and returns to page 1.
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// 获取下拉框的所有源数据，因为是简单的所以直接写在这里
        /// </summary>
        /// <returns></returns>
        public List<ComboBoxItem> GetCmbStatusList()
        {
            // The order of these items fixes the index mapping in btnSearch_Click, so reordering
            // them changes which Status value gets filtered.
            List<ComboBoxItem> statuslist = new List<ComboBoxItem>()
                {
                     new ComboBoxItem() {Text = "所有", Value = "所有"} ,
                     new ComboBoxItem() {Text = "启售", Value = "启售"} ,
                     new ComboBoxItem() {Text = "禁售", Value = "禁售"} 
                };

            return statuslist;
        }
        /// <summary>
        /// 为ComboBox进行数据绑定并且默认为“所有”
        /// </summary>
        public void BindCmbStatusList()
        {
            this.cmBStatus.DataSource = GetCmbStatusList();
            this.cmBStatus.DisplayMember = "Text";
            this.cmBStatus.ValueMember = "Value";
            // Selects index 0, so the first search has no status filter.
            this.cmBStatus.SelectedValue = "所有";

        }

    }
}
