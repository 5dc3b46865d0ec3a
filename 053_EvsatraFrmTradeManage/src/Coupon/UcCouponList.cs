/*
 * Shows coupon records in a paged grid, filtered by a date range and an operator, and lets the
 * user choose the grid's columns and export it to an .xls file. On load it fills the filters, runs
 * the first query, applies the saved column layout and then subscribes to page changes. BindData
 * builds a SQL filter from the current inputs, then asks the service for the total count and for
 * the current page, newest first. Searching resets to page 1 before binding, while a page change
 * rebinds with the current inputs.
 */
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using System;
using System.Data;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.Coupon
{
    public partial class UcCouponList : UserControl
    {
        private CommonService commonService = new CommonService();
        private readonly CouponServer service = new CouponServer();

        public UcCouponList()
        {
            InitializeComponent();
        }

        private void SetPermission()
        {
        }

        private void InitData()
        {
            DateTime now = commonService.GetNow();
            // The default range ends at the common service's current time and starts one month
            // earlier, so a now on the 15th starts on the 15th of the previous month.
            timeSpan1.dtpEndDate.Value = now;
            timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
            BindCreateUser();
        }

        /// <summary>
        /// Filter text shared by the count and page queries, rebuilt from scratch on each BindData
        /// call.
        /// </summary>
        private string query = "";

        private void BindData()
        {
            // "1=1" lets every later condition start with " and ", whichever of them apply.
            query = "1=1";
            if (!string.IsNullOrEmpty(timeSpan1.StartDate.ToString()))
            {
                query += string.Format(" and list.CreateTime >= '{0}' ", DataTypeConvert.datetime_to_string(timeSpan1.StartDate));
            }
            if (!string.IsNullOrEmpty(timeSpan1.EndDate.ToString()))
            {
                query += string.Format("  and list.CreateTime<='{0}' ", DataTypeConvert.datetime_to_string(timeSpan1.EndDate));
            }
            // A selected value of "-1" adds no operator condition; any other value has its
            // apostrophes doubled before going inside the quoted SQL literal.
            if (!"-1".Equals(cmbCreateUser.SelectedValue.ToString()))
            {
                query += " and list.CreateUserId='" + cmbCreateUser.SelectedValue.ToString().Replace("'", "''") + "'";
            }
            // The pager gets the new total before the page is fetched, and SetBtnState runs last
            // so its buttons match the new count.
            wfPager.RecordCount = service.GetCouponListCount(query);
            DataTable dt = service.GetCouponList(query, wfPager.PageIndex, wfPager.PageSize, "list.CreateTime desc");
            this.gridControl1.DataSource = dt;
            wfPager.SetBtnState();
        }

        private void BindCreateUser()
        {
            cmbCreateUser.DataSource = service.GetUserList();
            cmbCreateUser.DisplayMember = "Text";
            cmbCreateUser.ValueMember = "Value";
        }

        private void UcCouponList_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            { }
            else
            {
                InitData();
                BindData();
                // The layout key "UcCouponList_" plus the grid name is the same one the column
                // dialog saves under.
                frmSetDgvCol.RefreshCoulumsDev(this.dgvCouponlist, "UcCouponList_" + this.dgvCouponlist.Name, StyleSet.dgvWidth_Emb);
                wfPager.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(wfPager_PageIndexChanged);
            }
        }

        /// <summary>
        /// 分页索引改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wfPager_PageIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Going back to page 1 keeps a narrower filter from asking for a page past its new
            // end.
            wfPager.PageIndex = 1;
            BindData();
        }

        private void btnSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(this.dgvCouponlist, true);
                frm.OuterDgvName = "UcCouponList_" + this.dgvCouponlist.Name;

                DialogResult dr = frm.ShowDialog();
                // The saved layout is reapplied only when the dialog is confirmed.
                if (dr == DialogResult.OK)//刷新
                    frmSetDgvCol.RefreshCoulumsDev(this.dgvCouponlist, frm.OuterDgvName, StyleSet.dgvWidth_Emb);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage.Coupon", "设定列出错!", ex, true);
            }
        }

        private void dgvCouponlist_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog()
            {
                Title = "保存",
                FileName = "优惠券生成记录",
                AddExtension = true,
                DefaultExt = "xls",
                Filter = "(*.xls)|*.xls"
            };
            if (save.ShowDialog() == DialogResult.OK)
            {
                // The export writes the grid as currently shown, using its current columns.
                this.gridControl1.ExportToXls(save.FileName);
            }
        }
    }
}
