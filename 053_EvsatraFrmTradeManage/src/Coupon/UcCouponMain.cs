/*
 * Lists coupon definitions in a paged, read-only grid filtered by validity on a chosen date, usage
 * state, category, coupon number and creator. Loading binds the four combo boxes from the service
 * and then runs the first search. Every later refresh goes through btnSearch.PerformClick, so the
 * filter, page and record count are always rebuilt together: pressing Enter in the number box,
 * changing page, a stop dialog that closes with OK, and closing the print dialog. The search joins
 * SQL condition fragments with AND and passes them, with a fixed CreateTime DESC order and the
 * pager's index and size, to the service. The display-text handler turns stored codes into labels
 * through the service's key/value lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.FstRpt;
namespace Evsatra.Frm.TradeManage.Coupon
{
    public partial class UcCouponMain : UserControl
    {
        /// <summary>
        /// One instance serves the combo bindings, the search and the display-text handler, and
        /// that handler calls its lookup methods again for every cell it formats.
        /// </summary>
        readonly CouponServer service = new CouponServer();
        public UcCouponMain()
        {
            InitializeComponent();
        }

        private void UcCouponMainSelect_Load(object sender, EventArgs e)
        {
            // Returns at design time, so the designer never calls the column store or the service.
            if (this.DesignMode) return;
            // Restores the saved column layout under the same key that btnSetColumn_Click saves
            // under.
            Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(this.dgvMain, "UcCouponMainSelect_dgvMain", Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
            // The combos must be bound before the search runs, because btnSearch_Click calls
            // ToString on each SelectedValue, and a null value would throw there.
            BindCmbBox();
            btnSearch.PerformClick();
            // The pager handler is attached after the first search, so that search runs once,
            // directly, on the pager's starting page.
            wfpPager.PageIndexChanged += wfpPager_PageIndexChanged;

            btnStopCoupon.Enabled = Global.Instance.CouponManageButtonEnable;
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void BindCmbBox()
        {
            // Invoke runs each binder on the control's own thread and waits for it, so all four
            // lists are bound before BindCmbBox returns.
            Invoke(new Action(BindUseful));
            Invoke(new Action(BindValid));
            Invoke(new Action(BindCategory));
            Invoke(new Action(BindCreator));
        }

        /// <summary>
        /// 绑定优惠券是否有效
        /// </summary>
        private void BindValid()
        {
            // Bound by Key and Value, so SelectedValue is the key string that btnSearch_Click
            // switches on ("0", "1", "2"); a blank key adds no validity clause.
            cmbValid.DataSource = service.GetExpiryTypeWhenSearch();
            cmbValid.DisplayMember = "Value";
            cmbValid.ValueMember = "Key";
        }
        /// <summary>
        /// 绑定优惠券是否使用
        /// </summary>
        private void BindUseful()
        {
            cmbUseful.DataSource = service.GetUsedTypeWhenSearch();
            cmbUseful.DisplayMember = "Value";
            cmbUseful.ValueMember = "Key";
        }

        /// <summary>
        /// 绑定优惠券类别
        /// </summary>
        private void BindCategory()
        {
            cmbCategory.DataSource = service.GetPermitPersonTypeWhenSearch();
            cmbCategory.DisplayMember = "Value";
            cmbCategory.ValueMember = "Key";
        }

        /// <summary>
        /// Binds Text and Value rather than Key and Value; the search treats a Value of "-1" as no
        /// creator filter.
        /// </summary>
        private void BindCreator()
        {
            cmbCreator.DataSource = service.GetUserList();
            cmbCreator.DisplayMember = "Text";
            cmbCreator.ValueMember = "Value";
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each active filter adds one fragment, and the fragments are joined with " AND ", so
            // with no filter set strWhere is empty.
            List<string> lstWhere = new List<string>();

            if (!string.IsNullOrWhiteSpace(cmbValid.SelectedValue.ToString()))
            {
                string str = "";
                // All three cases compare against the picker's full DateTime written as text: "0"
                // keeps coupons that start after it, "1" those whose StartTime..EndTime range
                // includes it at both ends, "2" those that ended before it.
                switch (cmbValid.SelectedValue.ToString())
                {
                    case "0"://尚未有效
                        str = $"StartTime > '{dtpAssociatedDate.Value}' ";
                        break;
                    case "1"://有效
                        str = $"(StartTime <= '{dtpAssociatedDate.Value}' and EndTime >='{dtpAssociatedDate.Value}')";
                        break;
                    case "2"://无效
                        str = $"EndTime< '{dtpAssociatedDate.Value}'";
                        break;
                    default:
                        break;
                }
                lstWhere.Add(str); ;
            }

            if (!string.IsNullOrWhiteSpace(cmbUseful.SelectedValue.ToString()))
            {
                string str = "";
                // A null CreatedCount counts as 0, so a coupon never issued falls under "0"; "2"
                // filters on IsStop whatever the count is.
                switch (cmbUseful.SelectedValue.ToString())
                {
                    case "0"://未使用
                        str = "IFNULL(CreatedCount,0) =0 ";
                        break;
                    case "1"://已使用
                        str = "IFNULL(CreatedCount,0) >0 ";
                        break;
                    case "2"://停用
                        str = "IFNULL(IsStop,0)=1";
                        break;
                    default:
                        break;
                }
                lstWhere.Add(str);
            }
            if (!string.IsNullOrWhiteSpace(cmbCategory.SelectedValue.ToString()))
            {
                string str = cmbCategory.SelectedValue.ToString();
                // The key "无" selects coupons with no PermitPersonType; any other key must match
                // exactly.
                lstWhere.Add(str.Equals("无") ? "ISNULL(PermitPersonType)=TRUE" : "PermitPersonType='" + str + "'");
            }

            if (!string.IsNullOrWhiteSpace(txtCouponNo.Text))
            {
                // Backslashes and single quotes are doubled before the text goes into the quoted
                // literal, so O'Neil becomes 'O''Neil'.
                lstWhere.Add("CouponNo='" + txtCouponNo.Text.Replace("\\", "\\\\").Replace("'", "''") + "'");
            }
            if (!"-1".Equals(cmbCreator.SelectedValue.ToString()))
            {
                lstWhere.Add("CreateUserId='" + cmbCreator.SelectedValue.ToString() + "'");
            }
            // For example, validity "1" plus a coupon number gives "(StartTime <= '…' and EndTime
            // >='…') AND CouponNo='…'".
            string strWhere = String.Join(" AND ", lstWhere.ToArray());

            List<jxc_trd_couponmain> lstCouponMain = service.GetCouponMain(strWhere, "CreateTime DESC", wfpPager.PageIndex,
                wfpPager.PageSize);

            // The count uses the same where text as the page query, so the pager's total matches
            // the rows shown; RecordCount is set before SetBtnState so the buttons reflect the new
            // total.
            wfpPager.RecordCount = service.GetCouponMainCount(strWhere, "CreateTime DESC");
            wfpPager.SetBtnState();
            gridControl1.DataSource = lstCouponMain;
        }

        private void btnStopCoupon_Click(object sender, EventArgs e)
        {
            // Acts only on the focused row; with no row focused it does nothing.
            jxc_trd_couponmain dataGridCoupon = dgvMain.GetFocusedRow() as jxc_trd_couponmain;
            if (dataGridCoupon == null) return;
            if (dataGridCoupon.IsStop == true)
            {
                MessageBox.Show("已被停用！");
            }
            else
            {
                // The detail dialog receives the row as its model, and the list is searched again
                // only when the dialog returns OK.
                FrmCouponDetial dig = new FrmCouponDetial();
                dig.model = dataGridCoupon;
                dig.ShowDialog();
                if (dig.DialogResult == DialogResult.OK)
                {
                    btnSearch.PerformClick();
                }

            }

        }

        private void txtCouponNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch.PerformClick();
            }
        }

        void wfpPager_PageIndexChanged(object sender, EventArgs e)
        {
            // A page change reruns the whole search with the current control values, so a filter
            // edited but not yet searched takes effect on the next page change.
            btnSearch.PerformClick();
        }

        /// <summary>
        /// 设置表格列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Common.UserDataCrl.SetCol.frmSetDgvCol(this.dgvMain, true);
            frm.OuterDgvName = "UcCouponMainSelect_dgvMain";
            DialogResult dlgResult = frm.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                // The layout is applied again only when the column dialog returns OK.
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(this.dgvMain, frm.OuterDgvName, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);

            }
        }

        #region 表列格式化
        /// <summary>
        /// Only the shown text changes, not the bound values. Before most lookups a null value
        /// becomes a fallback key ("无" or "NO"), so a null cell shows that key's label.
        /// </summary>
        private void dgvMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "IsPermitMember":
                case "IsStop":
                    e.DisplayText = Convert.ToBoolean(e.Value) ? "是" : "否";
                    break;
                case "PermitPersonType":
                    e.DisplayText = service
                        .GetPermitPersonTypeWhenSearch()
                        .FirstOrDefault(d => d.Key == (e.Value?.ToString() ?? "无")).Value;
                    break;
                case "PermitPay":
                    e.DisplayText = service
                        .GetPermitPay()
                        .FirstOrDefault(d => d.Key == (e.Value?.ToString() ?? "NO")).Value;
                    break;
                case "PermitPerson":
                    e.DisplayText = service
                        .GetPermitPerson()
                        .FirstOrDefault(d => d.Key == (e.Value?.ToString() ?? "NO")).Value;
                    break;
                case "PermitProduct":
                    e.DisplayText = service
                        .GetPermitProduct()
                        .FirstOrDefault(d => d.Key == (e.Value?.ToString() ?? "NO")).Value;
                    break;
                case "PermitMemberPeriodType":
                    e.DisplayText = service
                        .GetPermitMemberPeriodType()
                        .FirstOrDefault(d => d.Key == (e.Value?.ToString() ?? ""))?.Value;
                    break;
                case "PermitProductValue":
                    #region
                    // How this cell is shown depends on the same row's PermitProduct. "TSSP" looks
                    // up goods names by the code string. "SPLX" splits on ';' and keeps the goods
                    // types whose key is in the list, in the order GetGoodTypes returns them: with
                    // types A, B and C and a value of "C;A", it shows A's name, then C's name. Any
                    // other type, or a blank value, shows empty.
                    string value = e.Value?.ToString() ?? "";
                    object codeType =
                        ((GridView)dgvMain).GetRowCellValue(e.ListSourceRowIndex, "PermitProduct");
                  
                    string displaytext = "";
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        displaytext="";
                    }
                    else if (codeType.Equals("TSSP"))
                    {
                        displaytext = service.getGoodsNameByCodes(value);
                    }
                    else if (codeType.Equals("SPLX"))
                    {
                        string[] arry = value.Split(';');
                        displaytext = string.Join(";", Global.GetGoodTypes()
                            .Where(d => arry.Any(s => s == d.Key)).Select(d => d.Value).ToList());
                    }
                     
                    
                    e.DisplayText = displaytext;
                    #endregion

                    break;

                case "CodeCreateType":
                    e.DisplayText = Convert.ToBoolean(e.Value) ? "手动录入" : "自动生成";
                    break;
                case "CouSendType":
                    e.DisplayText = service
                        .GetCouponSendType()
                        .FirstOrDefault(d => d.Key == (e.Value?.ToString() ?? "无")).Value;
                    break;

                default:
                    break;
            }
        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            #region
            jxc_trd_couponmain dataGridCoupon = dgvMain.GetFocusedRow() as jxc_trd_couponmain;
            if (dataGridCoupon == null) return;
            // Coupons whose codes were entered by hand (CodeCreateType 1) are refused. For all
            // others the report dialog opens without the selected row, and the list is searched
            // again after it closes, whatever the result.
            if (dataGridCoupon.CodeCreateType == 1)
            {
                MessageBox.Show("优惠券生成方式为手动录入,不能打印!");
            }
            else
            {
                FrmCouponFstRpt f = new FrmCouponFstRpt();
                f.ShowDialog();
                btnSearch.PerformClick();
            }
            #endregion
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            #region
            // The export writes what gridControl1 currently holds, which is only the page loaded
            // by the last search, not every matching coupon.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog
            {
                Title = "保存",
                FileName = "优惠券",
                AddExtension = true,
                DefaultExt = "xls",
                Filter = "(*.xls)|*.xls",
            };
            //保存
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.gridControl1.ExportToXls(saveFileDialog1.FileName);
            }
            #endregion
        }

        private void btnExchange_Click(object sender, EventArgs e)
        {
            FrmCouponExchange f = new FrmCouponExchange();
            f.ShowDialog();
            btnSearch.PerformClick();
        }
        /// <summary>
        /// 按权限显示
        /// </summary>
        private void SetPermission()
        {
            //优惠券打印
            if (!Global.Instance.Permissions.Any(a => a.PermissionCode == "01130101"))
            {
                btnPrint.Visible = false;
            }
        }
    }
}
