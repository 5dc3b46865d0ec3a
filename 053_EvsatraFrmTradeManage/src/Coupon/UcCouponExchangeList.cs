/*
 * Lists coupon exchange records one page at a time, filtered by date range, by who made the
 * exchange and by member name. BindData turns these filters into SQL condition text in the query
 * field. That text is used both to count the records for the pager and to fetch the current page
 * from CouponServer. The pager's PageIndexChanged event calls BindData again. Load must run
 * InitData first, because BindData reads the exchanger combo, which only has a value once it is
 * bound.
 */
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using System;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.Coupon
{
    public partial class UcCouponExchangeList : UserControl
    {
        public UcCouponExchangeList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Provides the current time, which InitData uses for the default date range.
        /// </summary>
        private CommonService commonService = new CommonService();
        private readonly CouponServer service = new CouponServer();
        /// <summary>
        /// Built again from the start on every BindData call, so earlier filters never carry over.
        /// </summary>
        private string query = "";

        private void SetPermission()
        {

        }
        private void InitData()
        {
            // The default range ends now and starts one calendar month earlier. AddMonths cuts the
            // day down to the last day of a shorter month.
            DateTime dtNow = commonService.GetNow();
            this.timeSpan1.dtpEndDate.Value = dtNow;
            this.timeSpan1.dtpStartDate.Value = dtNow.AddMonths(-1);

            BindCreateUser();
        }

        private static string EscapeSql(string value)
        {
            // Doubles each apostrophe so the value stays inside its quoted SQL literal: a'b
            // becomes a''b, and null becomes an empty string.
            return (value ?? "").Replace("'", "''");
        }

        private void BindData()
        {
            // The base condition limits the list to integral-exchange rows, and each later filter
            // is added with " and ".
            this.query = "IsUseIntegralExchange=1";

            if (!String.IsNullOrEmpty(this.timeSpan1.StartDate.ToString()))
            {
                // Both ends of the range are compared against a.CreateTime, including the bounds.
                this.query += string.Format(" and a.CreateTime >= '{0}' ", DataTypeConvert.datetime_to_string(this.timeSpan1.StartDate));
            }
            if (!String.IsNullOrEmpty(this.timeSpan1.EndDate.ToString()))
            {
                this.query += string.Format("  and a.CreateTime<='{0}' ", DataTypeConvert.datetime_to_string(this.timeSpan1.EndDate));
            }
            //创建人
            if ("hyzdh".Equals(cmbCreateUser.SelectedValue.ToString()))
            {
                // hyzdh is the self-redemption item that BindCreateUser appends. The typed name is
                // matched against CreateUserName, and an empty box gives '%%', which matches any
                // non-null name.
                this.query += " and a.CreateUserName like '%" + EscapeSql(txtExChangeName.Text) + "%'";
            }
            else if (!"-1".Equals(cmbCreateUser.SelectedValue.ToString()))
            {
                // The value "-1" adds no exchanger filter. Any other value must equal CreateUserId
                // exactly.
                this.query += " and a.CreateUserId='" + EscapeSql(cmbCreateUser.SelectedValue.ToString()) + "'";
            }

            //会员姓名
            if ("hyzdh".Equals(cmbCreateUser.SelectedValue.ToString()) && !string.IsNullOrWhiteSpace(txtExChangeName.Text))
            {
                // Applied only with the self-redemption entry, when the name box is shown.
                this.query += " and memberName like '%" + EscapeSql(txtExChangeName.Text) + "%'";
            }

            // The count uses the same condition as the page fetch, so the pager's totals match the
            // rows that are shown.
            this.wfPager.RecordCount = service.GetCouponExchangeListCount(this.query);
            // Fetches only the rows of the current page, with the newest exchanges first.
            var dt = service.GetCouponExchangeList(this.query, this.wfPager.PageIndex, this.wfPager.PageSize, "a.CreateTime desc");
            this.gridControl1.DataSource = dt;
            // Runs after RecordCount and the new page are set, so the button state reflects the
            // current result.
            this.wfPager.SetBtnState();

        }

        private void BindCreateUser()
        {
            var userlist = service.GetUserList();
            // The self-redemption entry is added at the end of the user list returned by the
            // service. Its value hyzdh is what BindData checks.
            userlist.Add(new Base.UserCrl.BaseCrl.ComboBoxItem()
            {
                Text = "会员自兑换",
                Value = "hyzdh"
            });
            this.cmbCreateUser.DataSource = userlist;
            this.cmbCreateUser.DisplayMember = "Text";
            this.cmbCreateUser.ValueMember = "Value";
        }


        private void UcCouponList_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            //1.数据绑定
            InitData();
            // Must come after InitData. Before the combo is bound, its SelectedValue is null, and
            // the ToString call in BindData would throw.
            BindData();

            // The key becomes UcCouponExchangeList_dgvList, the same key that btnSetCol_Click
            // saves under.
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(this.dgvList, "UcCouponExchangeList_" + this.dgvList.Name, Common.SysCommon.StyleSet.dgvWidth_Emb);

            // Subscribed after the first BindData, so the initial load does not go through the
            // page-change handler.
            this.wfPager.PageIndexChanged += new Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.wfPager_PageIndexChanged);
        }
        // 查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Starting again from page 1 means a changed filter is shown from its first page.
            this.wfPager.PageIndex = 1;
            BindData();
        }

        // 设置列
        private void btnSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol setFDCol = new frmSetDgvCol(this.dgvList, true);
                setFDCol.OuterDgvName = "UcCouponExchangeList_" + this.dgvList.Name;
                var dg = setFDCol.ShowDialog();
                if (dg == System.Windows.Forms.DialogResult.OK)
                {
                    Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(this.dgvList, setFDCol.OuterDgvName, Common.SysCommon.StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage.Coupon", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 分页显示数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wfPager_PageIndexChanged(object sender, EventArgs e)
        {
            // The pager already holds the new PageIndex, and BindData reads it when it fetches the
            // page.
            BindData();
        }

        // 创建人
        private void cmbCreateUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The member-name box and its label are visible only while the self-redemption entry
            // is selected.
            this.txtExChangeName.Visible = "hyzdh".Equals(cmbCreateUser.SelectedValue.ToString());
            this.lblExChangeName.Visible = "hyzdh".Equals(cmbCreateUser.SelectedValue.ToString());
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog
            {
                Title = "保存",
                FileName = "优惠券兑换记录",
                AddExtension = true,
                DefaultExt = "xls",
                Filter = @"(*.xls)|*.xls"
            };
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The grid holds only the fetched page, so the file contains only that page's
                // rows.
                this.gridControl1.ExportToXls(saveFileDialog.FileName);
            }
        }

        private void txtExChangeName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter runs a full search, which also resets the pager to page 1.
                this.btnSearch.PerformClick();
            }
        }
    }
}
