/*
 * Shows a paged, filterable list of payment or receipt records, and Flag decides which records
 * qualify. On load, LoadFormByFlag adjusts the wording and locks the filter panel, BindDataToForm
 * fills the payer list, source number and date range, and then a filter string is stored in the
 * shared query field. btnQuery_Click rebuilds that field from the filter controls. Both paths put
 * service.GetCount's result into the pager, go back to page 1 and call
 * dgvPayMain_BindingDataSourceChanged, which fetches the current page with query and the grid's
 * sort. Flag and SourceNum must be set before the form loads.
 */
using DevExpress.XtraEditors;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.UserDataCrl.Paymentrecords
{
    /// <summary>
    /// 收付款记录查询
    /// </summary>
    public partial class frmPaymentrecords : frmManageEx
    {
        frmPaymentrecordsService service = new frmPaymentrecordsService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// Read in Load, LoadFormByFlag and BindDataToForm. Values 0 and 2 filter on one exact
        /// source number, 1 on GJ-prefixed sources and 3 on TC-prefixed sources; any other value
        /// keeps the empty query.
        /// </summary>
        public int Flag { get; set; }//1 付款记录
        //2 销售出库 3 退货入库
        public string SourceNum { get; set; }
        public frmPaymentrecords()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Filter text shared by the count call and every page fetch. Page changes reuse it
        /// unchanged, so paging stays within the last search.
        /// </summary>
        String query = "";
        //窗体加载
        private void frmPaymentrecords_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(dgvPayMain);

                this.firstEnter = false;
                // Must come before the query is built, because the query reads txtSourceNo and
                // timeSpan, which BindDataToForm fills.
                LoadFormByFlag();
                BindDataToForm();
               
               
                
             
                // For Flag 2 this exact-match filter is the final one, because the checks below
                // only replace it for Flag 1 or 3.
                if (this.Flag == 0 || this.Flag == 2)
                {
                    query = String.Format(" SourceNo='{0}'", CommonUtil.InputText(txtSourceNo.Text.Trim()));
                }
                if (this.Flag == 1)
                {
                    query = String.Format(" SourceNo like 'GJ%' and (PayTime BETWEEN '{0}' AND '{1}') ",
                                     DataTypeConvert.datetime_to_datestring(timeSpan.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan.EndDate));
                }
                else if (this.Flag == 3)
                {
                    query = String.Format(" SourceNo like 'TC%' and  (PayTime BETWEEN '{0}' AND '{1}') ",
                       DataTypeConvert.datetime_to_datestring(timeSpan.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan.EndDate));
                }

                //查询记录总数
                pageList.RecordCount = service.GetCount(query);
                pageList.PageIndex = 1;
                //加载收付款记录列表
                this.dgvPayMain.Sort = new[] { "PayTime", "" };
                dgvPayMain_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体加载失败！", ex, true);

            }
        }

        //点击查询按钮
        private void btnQuery_Click(object sender, EventArgs e)
        {
            #region 查询条件
            //初始日期
            query = String.Format(" PayTime BETWEEN '{0}' AND '{1}'",
                DataTypeConvert.datetime_to_datestring(timeSpan.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan.EndDate));
            if (this.Flag == 1)
            {
                query += " and SourceNo like 'GJ%'";
            }
            else if (this.Flag == 3)
            {
                query += " and SourceNo like 'TC%'";
            }
            if (!String.IsNullOrEmpty(txtPayNo.Text))
            {
                query += String.Format(" and PayNo like '%{0}%'", CommonUtil.InputText(txtPayNo.Text.Trim()));
            }
            if (!String.IsNullOrEmpty(txtSourceNo.Text))
            {
                query += String.Format(" and SourceNo like '%{0}%'", CommonUtil.InputText(txtSourceNo.Text.Trim()));
            }
            // A selected value of -1 means no payer filter. The match uses the displayed name, not
            // the item's value.
            if (((int)cbPayMan.SelectedValue!=-1))
            {
                query += String.Format(" and PayMan='{0}'", CommonUtil.InputText(cbPayMan.Text.Trim()));
            }
            #endregion
            //查询记录总数
            pageList.RecordCount = service.GetCount(query);
            pageList.PageIndex = 1;
            //重新加载数据
            dgvPayMain_BindingDataSourceChanged(null, null);
        }

        //加载数据
        private void dgvPayMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The fetch takes the shared query, the pager's index and size, and the two sort
                // parts joined by a space.
                List<Busi.Entity.JXC_Trd_PayMain> list = service.GetList(query, pageList.PageIndex, pageList.PageSize, dgvPayMain.Sort[0] + " " + dgvPayMain.Sort[1]);
                // A null result leaves the previous rows in the grid, but the pager buttons are
                // still refreshed.
                if (list != null)
                {
                    dgvPayMain.DataSource = list;
                }
                pageList.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据加载失败！", ex, true);

            }
        }

        //切换页码
        private void pageList_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // firstEnter is set to false on load, so from then on every page change refetches
                // with the current query.
                if (!firstEnter)
                {
                    dgvPayMain_BindingDataSourceChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "页码切换失败！", ex, false);

            }
        }
        //格式化显示值
        private void dgvPayMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvPayMain.Rows.Count > 0)
                {
                    if (dgvPayMain.Columns[e.ColumnIndex].Name == "PaymentAmount")
                    {
                        // Only the display is changed, so -150.00 shows as 150.00 while the bound
                        // value stays negative.
                        if (Convert.ToDecimal(e.Value) < 0)
                        {
                            e.Value = (0 - Convert.ToDecimal(e.Value));
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "格式化显示数据失败！", ex, false);
            }
        }
        /// <summary>
        /// Switches the form title, labels and grid headers from payment wording to receipt
        /// wording. Flags 2 and 3 use it.
        /// </summary>
        public void LoadRtnOut()
        {
            this.Text = "收款记录";
            lbPayNo.Text = "收款单号";
            lbPayPer.Text = "收款人";
            lbPayDate.Text = "收款时间";
            dgvPayMain.Columns["PayNo"].HeaderText = "收款单号";
            dgvPayMain.Columns["PaymentAmount"].HeaderText = "收款金额";
            dgvPayMain.Columns["PayTime"].HeaderText = "收款时间";
            dgvPayMain.Columns["PayMan"].HeaderText = "收款人";
        }
        public void LoadFormByFlag()
        {
            switch (this.Flag)
            {
                case 0://采购出库
                    {
                        // For a single source document the filters are fixed: the panel is made
                        // read-only and the date span is disabled.
                        CommonUtil.SetContainerReadEable(panelTop, false);
                        timeSpan.Enabled = false;
                        break;
                    }
                case 2://出库退货
                    {
                        LoadRtnOut();
                        CommonUtil.SetContainerReadEable(panelTop, false);
                        timeSpan.Enabled = false;
                        break;
                    }
                case 3:
                    {
                        LoadRtnOut();
                        break;
                    }
            }
        }
       
        public void BindDataToForm()
        {
            BindCmBox();
            // A single-source view gets a one-year window ending now. Otherwise, with now at the
            // 10th, the window runs from the 3rd to 21 days after the 10th, so it also covers
            // future-dated records.
            if (this.Flag == 0 || this.Flag == 2)
            {
                txtSourceNo.Text = this.SourceNum;
                timeSpan.StartDate = commonService.GetNow().AddYears(-1);
                timeSpan.EndDate = commonService.GetNow();
            }
            else
            {
                timeSpan.StartDate = commonService.GetNow().AddDays(-7);
                timeSpan.EndDate = commonService.GetNow().AddDays(21);
            }
        }
        public void BindCmBox()
        {
            ComboBoxItemService cService = new ComboBoxItemService();
            // Fills the payer list from GetUserList(0). btnQuery_Click relies on -1 as the value
            // of the no-filter entry.
            List<ComboBoxItem> list = cService.GetUserList(0);
            cbPayMan.DataSource = list;
            cbPayMan.DisplayMember = "Text";
            cbPayMan.ValueMember = "Value";
        }
    }
}
