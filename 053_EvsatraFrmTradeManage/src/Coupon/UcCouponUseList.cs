/*
 * Shows coupon usage records in a paged, read-only grid, filtered by use time range, member name
 * and operator. On load it sets the range to the month before the service's current time, fills
 * the operator list, binds the first page, reapplies saved column settings, and then subscribes to
 * pager changes. Searching resets to page one, paging rebinds with the current filter inputs, and
 * export saves the grid to an xls file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.Coupon
{
    public partial class UcCouponUseList : UserControl
    {
        CommonService commonService = new CommonService();
        readonly CouponServer service = new CouponServer();
        /// <summary>
        /// Holds the last filter built by BindData; it is rebuilt from scratch on every call.
        /// </summary>
        string query = "";

        public UcCouponUseList()
        {
            InitializeComponent();
        }

        private void UcCouponUseList_Load(object sender, EventArgs e)
        {
            // Keeps the designer from calling the services.
            if (this.DesignMode) return;

            InitData();
            BindData();
            frmSetDgvCol.RefreshCoulumsDev(this.dgvList, "UcCouponUseList_" + this.dgvList.Name, StyleSet.dgvWidth_Emb);
            wfPager.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(wfPager_PageIndexChanged);
        }

        private void SetPermission()
        {

        }

        private void InitData()
        {
            DateTime now = commonService.GetNow();
            timeSpan1.dtpEndDate.Value = now;
            timeSpan1.dtpStartDate.Value = now.AddMonths(-1);

            BindUser();
        }

        private void BindData()
        {
            // Conditions are appended to this base; the text goes straight into a SQL filter.
            query = "IsUse=1";
            if (!string.IsNullOrEmpty(timeSpan1.StartDate.ToString()))
            {
                query = query + string.Format(" and UseTime >= '{0}' ", DataTypeConvert.datetime_to_string(timeSpan1.StartDate));
            }
            if (!string.IsNullOrEmpty(timeSpan1.EndDate.ToString()))
            {
                query = query + string.Format("  and UseTime<='{0}' ", DataTypeConvert.datetime_to_string(timeSpan1.EndDate));
            }
            if (!string.IsNullOrEmpty(txtMemberName.Text.ToString()))
            {
                // Single quotes are doubled to keep the name inside the SQL literal, so O'Neil
                // becomes O''Neil.
                query = query + string.Format("  and memberName like '%{0}%' ", txtMemberName.Text.ToString().Replace("'", "''"));
            }
            // A selected value of -1 adds no operator condition.
            if (!"-1".Equals(cmbCreateUser.SelectedValue.ToString()))
            {
                query = query + " and UseUserId='" + cmbCreateUser.SelectedValue.ToString().Replace("'", "''") + "'";
            }
            // Rows with IsUse=0 match whatever the filters are, e.g. "(IsUse=1 and UseTime >=
            // '...') or IsUse=0 ".
            query = "(" + query + ") or IsUse=0 ";

            // The total is set before fetching the page so the pager can size its page count and
            // buttons.
            this.wfPager.RecordCount = service.GetCouponUseListCount(query);

            List<jxc_trd_couponlist> list = service.GetCouponUseList(query, wfPager.PageIndex, wfPager.PageSize, "UseTime desc");

            gridControl1.DataSource = list;

            wfPager.SetBtnState();
        }

        private void BindUser()
        {
            cmbCreateUser.DataSource = service.GetUserList();
            cmbCreateUser.DisplayMember = "Text";
            cmbCreateUser.ValueMember = "Value";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Returns to the first page, since the new filter may have fewer pages than the
            // current index.
            wfPager.PageIndex = 1;
            BindData();
        }

        private void btnSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol dig = new frmSetDgvCol(this.dgvList, true);
                // Uses the same key as the Load handler so the saved layout is reapplied there
                // next time.
                dig.OuterDgvName = "UcCouponUseList_" + this.dgvList.Name;
                DialogResult dr = dig.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulumsDev(this.dgvList, dig.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage.Coupon", "设定列出错!", err, true);
            }
        }

        private void wfPager_PageIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "保存";
            dlg.FileName = "优惠券使用记录";
            dlg.AddExtension = true;
            dlg.DefaultExt = "xls";
            dlg.Filter = "(*.xls)|*.xls";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The grid holds only the current page's list, so only that page is exported.
                this.gridControl1.ExportToXls(dlg.FileName);
            }
        }
    }
}
