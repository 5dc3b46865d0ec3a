/*
 * Shows the coupons returned by CouponServer.GetCouponJFDH in a read-only grid and opens
 * FrmCouponExchange for the focused coupon. Load restores the saved column layout and then fills
 * the grid by clicking btnSearch, and the same refresh runs again after each exchange dialog
 * closes. The display-text handler turns stored codes into readable labels through the lookup
 * lists of the shared service field.
 */
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Evsatra.Frm.TradeManage.Coupon
{
    public partial class UcCouponExchange : UserControl
    {
        public UcCouponExchange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used by the display-text handler, which calls its lookup methods each time a cell in one
        /// of the mapped columns is drawn.
        /// </summary>
        CouponServer service = new CouponServer();

        private void btnSetColumn_Click(object sender, System.EventArgs e)
        {
            var setFDCol = new Common.UserDataCrl.SetCol.frmSetDgvCol(this.dgvMain, true);
            // The layout is saved under this key, and Load reads it back with the same key, so
            // both strings must stay equal.
            setFDCol.OuterDgvName = "UcCouponMainSelect_dgvMain";
            var dg = setFDCol.ShowDialog();
            if (dg == System.Windows.Forms.DialogResult.OK)
            {
                // The edited layout is applied to the grid only when the dialog returns OK.
                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(dgvMain, setFDCol.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each refresh replaces the whole DataSource with a new list.
            this.gridControl1.DataSource = new CouponServer().GetCouponJFDH();
        }

        /// <summary>
        /// Both the grid's double-click and btnExchange's Click are wired to this handler.
        /// </summary>
        private void dgvMain_DoubleClick(object sender, EventArgs e)
        {
            if (dgvMain.GetFocusedRow() == null)
            {
                System.Windows.Forms.MessageBox.Show("优惠券不能为空，请选择要兑换的优惠券!");
                return;
            }
            jxc_trd_couponmain model = dgvMain.GetFocusedRow() as jxc_trd_couponmain;
            FrmCouponExchange frm = new FrmCouponExchange();
            frm.Model = model;
            frm.ShowDialog();
            // The grid is reloaded whatever the dialog returned, so it shows the coupons as they
            // are after the exchange.
            btnSearch.PerformClick();
        }

        private void dgvMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "IsPermitMember":
                case "IsStop":
                    // A true value shows 是 and a false value shows 否.
                    e.DisplayText = Convert.ToBoolean(e.Value) ? "是" : "否";
                    break;
                case "PermitPersonType":
                    // A null cell value is looked up with the key 无, not with an empty key.
                    e.DisplayText = service.GetPermitPersonTypeWhenSearch().FirstOrDefault(d => d.Key == (e.Value?.ToString() ?? "无")).Value;
                    break;
                case "PermitPay":
                    e.DisplayText = service.GetPermitPay().FirstOrDefault(d => d.Key == (e.Value?.ToString() ?? "NO")).Value;
                    break;
                case "PermitPerson":
                    e.DisplayText = service.GetPermitPerson().FirstOrDefault(d => d.Key == (e.Value?.ToString() ?? "NO")).Value;
                    break;
                case "PermitProduct":
                    e.DisplayText = service.GetPermitProduct().FirstOrDefault(d => d.Key == (e.Value?.ToString() ?? "NO")).Value;
                    break;
                case "PermitMemberPeriodType":
                    e.DisplayText = service.GetPermitMemberPeriodType()?.FirstOrDefault(d => d.Key == (e.Value?.ToString() ?? ""))?.Value;
                    break;
                case "PermitProductValue":
                    string originalValue = e.Value?.ToString() ?? "";
                    // Matches when the first character lies in the common CJK ideograph range.
                    Regex regex = new Regex(@"^[\u4e00-\u9fa5]");
                    string siCCompose = "";
                    if (regex.IsMatch(originalValue))
                    {
                        // A value that starts with an ideograph is treated as a name and is shown
                        // unchanged.
                        siCCompose = originalValue;
                    }
                    else
                    {
                        // Any other value is treated as goods codes and shown as the names the
                        // service returns for them.
                        siCCompose = service.getGoodsNameByCodes(originalValue);
                    }

                    e.DisplayText = siCCompose;
                    break;
            }
        }

        private void UcCouponExchange_Load(object sender, EventArgs e)
        {
            // In design mode the layout and data calls are skipped.
            if (DesignMode)
            {
                return;
            }

            Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(dgvMain, "UcCouponMainSelect_dgvMain", StyleSet.dgvWidth_Emb);
            btnSearch.PerformClick();

        }
    }
}
