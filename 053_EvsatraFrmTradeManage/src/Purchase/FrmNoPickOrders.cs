/*
 * Lists purchase orders fetched through TelService for a date range (by default the last seven
 * days) and filters them locally by supplier name, match state and pick state. A double-click
 * resolves the order's supplier name to a local supplier record, then passes the order number,
 * supplier id, supplier name and hide flag to actOrder and sets DialogResult to OK. Load fetches
 * on a worker thread, fills the upper grid and the supplier combo, then runs btnQuery_Click once.
 * btnQuery_Click filters the cached dtNoOrders into a copy, and each focused row loads its detail
 * lines into the lower grid. An unmatched name is resolved through a remote supplier picker, which
 * also adds a local record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CCWin;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using DevExpress.Utils;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Frm.BaseInfoForm;
using Evsatra.Frm.BaseInfoForm.Supplier;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 待提取单据列表
    /// </summary>
    public partial class FrmNoPickOrders : CCSkinMain
    {
        /// <summary>
        /// Supplies both the order list (GetNoPickOrders) and the detail lines of one order
        /// (GetPickOrderList).
        /// </summary>
        private Evsatra.TelService.TelService telService = new TelService.TelService();
        /// <summary>
        /// Looks up local suppliers by a SQL-style where clause when an order is double-clicked.
        /// </summary>
        private Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySellerService sellerService = new Common.UserDataCrl.QuerySeller.frmQuerySellerService();

        /// <summary>
        /// Receives order number, supplier id, supplier name and hide flag once a supplier has been
        /// settled for the chosen order.
        /// </summary>
        Action<string, string, string, bool> actOrder;
        /// <summary>
        /// Holds the full fetched result; every filter in btnQuery_Click starts again from this
        /// table, not from the grid's copy.
        /// </summary>
        DataTable dtNoOrders;

        /// <summary>
        /// Passed as-is to GetNoPickOrders on every fetch, so the server-side query keeps the
        /// caller's supplier and order number while the combo box only narrows rows locally.
        /// </summary>
        string supplierName = "";
        string queryOrderNo = "";
        /// <summary>
        /// These two values are never reassigned, so btnQuery_Click can detect a changed date
        /// picker by comparing against them.
        /// </summary>
        DateTime startTime = System.DateTime.Now.AddDays(-7);
        DateTime endTime = System.DateTime.Now;

        /// <summary>
        ///  初始化FrmNoPickOrders的新实例。
        /// </summary>
        /// <param name="supplierName"></param>
        /// <param name="orderNo"></param>
        /// <param name="actOrder"></param>
        public FrmNoPickOrders(string supplierName, string orderNo, Action<string, string, string, bool> actOrder)
        {
            InitializeComponent();
            this.supplierName = supplierName;
            this.queryOrderNo = orderNo;
            this.actOrder = actOrder;

            // Setting the pickers here makes them equal to startTime/endTime, so the first
            // btnQuery_Click (from Load) filters the cached table instead of fetching again.
            dtpStartTime.Value = this.startTime;
            dtpEndTime.Value = this.endTime;
        }

        private void FrmNoPickOrders_Load(object sender, EventArgs e)
        {
            // Both filters start at the "all" item, which btnQuery_Click treats as adding no
            // condition.
            cmbIsPick.Text = "全部";
            cmbIsMap.Text = "全部";

            WaitDialogForm wdf = new WaitDialogForm("正在加载数据...", "提示", new Size(200, 80), this);
            wdf.StartPosition = FormStartPosition.CenterParent;

            try
            {
                System.Threading.Thread thd = new System.Threading.Thread(() =>
                {
                    // The fetch runs on a worker thread so the wait dialog stays responsive. The grid,
                    // the combo box, the query click and the close are marshalled back with the dialog's
                    // Invoke: it lives until it is closed here, even when the list is closed first.
                    this.dtNoOrders = this.telService.GetNoPickOrders(Global.GetInstance().CorpInfo?.CorpCode, this.supplierName, this.queryOrderNo, this.dtpStartTime.Value, this.dtpEndTime.Value);

                    if (this.dtNoOrders != null)
                    {
                        // Distinct supplier names in first-seen order; rows named A, B, A give [A,
                        // B]. A DBNull name yields an empty string through ToString and is kept
                        // once.
                        List<string> lst = new List<string>();
                        foreach (DataRow dr in this.dtNoOrders.Rows)
                        {
                            string name = (dr["CustomerName"] ?? "").ToString();
                            if (lst.Any(a => a == name))
                            {
                                continue;
                            }

                            lst.Add(name);
                        }

                        // The grid and combo are touched only after the fetch, and only when the
                        // service returned a table; on null the grid stays empty and only the
                        // dialog is closed.
                        wdf.Invoke(new Action(() =>
                        {
                            // Clearing first makes the grid rebind even when the same table
                            // instance is assigned again.
                            this.gridControlData.DataSource = null;
                            this.gridControlData.DataSource = this.dtNoOrders;
                            this.cmbSupplier.DataSource = lst;
                            // Runs the same filtering as the button so the grid at once reflects
                            // the combo and status selections.
                            this.btnQuery_Click(this.btnQuery, null);
                        }));
                    }

                    // Reached whether or not data came back, so the wait dialog is closed on both
                    // paths.
                    wdf.Invoke(new Action(wdf.Close));
                });

                thd.IsBackground = true;
                thd.Start();
            }
            catch (Exception)
            {
                wdf.Close();
            }
        }

        private void dgvExOrders_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.gridViewData.FocusedRowHandle < 0 || this.gridViewData.DataSource == null)
            {
                return;
            }

            string selectOrderNum, selectCustomerName, selectCustomerId;
            DataRow dr = this.gridViewData.GetFocusedRow() as DataRow;
            selectOrderNum = (dr["OrderNum"] ?? "").ToString();
            selectCustomerName = (dr["CustomerName"] ?? "").ToString();
            selectCustomerId = "";
            bool isHide = false;

            string where = " State=1 and SupplierName like '%" + selectCustomerName.Replace("'", "''") + "%'";
            var lstSeller = this.sellerService.GetSellerList(where);
            if (lstSeller != null && lstSeller.Count == 1)
            {
                selectCustomerId = lstSeller[0].ID;
                selectCustomerName = lstSeller[0].SupplierName;
                isHide = lstSeller[0].IsHide;

                //控制供应商
                if (Global.GetInstance().ControlSupplier && lstSeller[0].SupplierType != "302")
                {
                    string msg = this.ValidateSupplier(lstSeller[0]);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        CommonUtil.ShowWarning($"供应商{msg}");
                        return;
                    }
                }

                this.actOrder(selectOrderNum, selectCustomerId, selectCustomerName, isHide);
                this.DialogResult = DialogResult.OK;
                return;
            }

            using (FrmRemoteSupplierSelect frm = new FrmRemoteSupplierSelect(selectCustomerName, (cusGuid, cusName) =>
            {
                selectCustomerId = cusGuid;
                selectCustomerName = cusName;

                this.actOrder(selectOrderNum, selectCustomerId, selectCustomerName, false);
                this.DialogResult = DialogResult.OK;
            }))
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string ValidateSupplier(JXC_B_Seller model)
        {
            // Collects every failed check, each ending in a line break; an empty result means the
            // supplier passed all five checks.
            string res = string.Empty;

            // All four validity dates are compared with this single moment, so a date exactly
            // equal to it still counts as valid.
            DateTime dt = Base.DBUtility.CommonService.GetInstance().GetNow();
            if (!model.IsFirstApvTable)
            {
                res += "未通过首营！\r\n";
            }

            if (model.BusinessLicenseValidity < dt)
            {
                res += "营业执照过期！\r\n";
            }

            if (model.LicenseValidity < dt)
            {
                res += "药品经营许可证过期！\r\n";
            }

            if (model.CertificationValidity < dt)
            {
                res += "质量认证证书过期！\r\n";
            }

            if (model.OrgDeptNovalidity < dt)
            {
                res += "组织机构证书过期！\r\n";
            }

            // Example: a supplier without first approval and with an expired business licence
            // returns two lines, and the caller shows them after the supplier prefix and refuses
            // the order.
            return res;
        }

        /// <summary>
        /// 绑定 供应商实体
        /// </summary>
        /// <param name="supplierId"></param>
        /// <param name="supplierName"></param>
        /// <returns></returns>
        private JXC_B_Seller BindSupplierEntity(string supplierId, string supplierName)
        {
            // Builds a minimal local supplier for a name picked from the remote list: text fields
            // empty, licence and certificate validities one year ahead.
            JXC_B_Seller model = new JXC_B_Seller();
            DateTime dt = Base.DBUtility.CommonService.GetInstance().GetNow();
            model.SupplierName = supplierName;
            model.SupplierShotName = supplierName;
            model.OrgDeptNo = "";
            model.Street = "";
            model.Building = "";
            model.Address = "";
            model.FullAddress = "";
            model.SupplierType = "110000";
            // Because first approval is false and the type is not "302", a record created here
            // fails ValidateSupplier whenever supplier control is on.
            model.IsFirstApvTable = false;
            // State 1 matches the "State=1" filter used by the double-click lookups, so the new
            // record is found on later double-clicks.
            model.State = 1;
            model.OpenBankName = "";
            model.ContactPerson = "";
            model.Telephone = "";
            model.FaxNumber = "";
            model.MobileNumber = "";
            model.Email = "";
            model.BusinessLicenseCode = "";
            model.RegisteredCapital = "";
            model.BusinessLicenseValidity = dt.AddYears(1);
            model.Bank = "";
            model.BankAccount = "";
            model.CertificationCode = "";
            model.TaxCode = "";
            model.TaxRate = Convert.ToInt32(0);
            model.LicenseName = "";
            model.DrupLicenseCode = "";
            model.LicenseValidity = dt.AddYears(1);
            model.Settlement = -1;
            model.Remark = "";
            model.AreaCode = "";
            model.OperType = string.Empty;
            model.Legaler = "";
            model.LegalAttorney = "";
            model.JobCard = "";
            model.IDNum = "";
            model.RX = "";
            model.BusinessLicenseOrg = "";
            model.BusinessLicenseDate = dt;
            model.DrugLicenseOrg = "";
            model.DrugLienseDate = dt;
            model.CertificationDate = dt;
            model.CertificationValidity = dt.AddYears(1);
            model.OrgDeptNovalidity = dt.AddYears(1);
            model.CreaterID = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID;
            model.CreaterName = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.UserName;
            model.CreateTime = dt;
            model.IsHide = false;
            // Keeps the remote supplier id on the local record.
            model.DranenixCusId = supplierId;

            return model;
        }

        /// <summary>
        /// 保存默认供应商
        /// </summary>
        /// <param name="supplierId"></param>
        /// <param name="supplierName"></param>
        private bool AddSupplier(string supplierId, string supplierName)
        {
            JXC_B_SellerService sellerService = new JXC_B_SellerService();

            // Returns whether the service stored the record; the only caller does not check it.
            return sellerService.Add(this.BindSupplierEntity(supplierId, supplierName));
        }

        private void gridControlData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.gridViewData.FocusedRowHandle < 0 || this.gridViewData.DataSource == null)
            {
                return;
            }

            var dr = this.gridViewData.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }

            // Only status "0" orders can be taken; any other value, including "100", stops here
            // with a message.
            if ((dr["Status"] ?? "").ToString() != "0")
            {
                MessageBox.Show("该单据已经提取过，无需再次提取");
                return;
            }

            string selectOrderNum, selectCustomerName, selectCustomerId;
            selectOrderNum = (dr["OrderNum"] ?? "").ToString();
            selectCustomerName = (dr["CustomerName"] ?? "").ToString();
            selectCustomerId = "";

            // Substring match with single quotes doubled for the SQL literal; a name "ABC" also
            // finds "ABC Trading", which can turn one expected match into several.
            string where = " State=1 and SupplierName like '%" + selectCustomerName.Replace("'", "''") + "%'";
            var lstSeller = this.sellerService.GetSellerList(where);
            // No local supplier: the remote picker's callback adds a local record for the chosen
            // supplier, then hands the order on with the hide flag false.
            if (lstSeller == null || lstSeller.Count <= 0)
            {
                using (FrmRemoteSupplierSelect frm = new FrmRemoteSupplierSelect(selectCustomerName, (cusGuid, cusName) =>
                {
                    selectCustomerId = cusGuid;
                    selectCustomerName = cusName;
                    this.AddSupplier(selectCustomerId, selectCustomerName);

                    this.actOrder(selectOrderNum, selectCustomerId, selectCustomerName, false);
                    // Setting DialogResult on a form shown with ShowDialog closes it, so this form
                    // closes once the callback has run.
                    this.DialogResult = DialogResult.OK;
                }, true))
                {
                    frm.ShowDialog(this);
                }

                return;
            }

            if (lstSeller.Count == 1)
            {
                // Exactly one match: the local record's id and name replace the order's own
                // supplier name.
                selectCustomerId = lstSeller[0].ID;
                selectCustomerName = lstSeller[0].SupplierName;

                //控制供应商
                if (Global.GetInstance().ControlSupplier && lstSeller[0].SupplierType != "302")
                {
                    // Validation applies only when supplier control is on and the supplier type is
                    // not "302"; any failure shows the collected messages and leaves the form
                    // open.
                    string msg = this.ValidateSupplier(lstSeller[0]);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        CommonUtil.ShowWarning($"供应商{msg}");
                        return;
                    }
                }

                this.actOrder(selectOrderNum, selectCustomerId, selectCustomerName, lstSeller[0].IsHide);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Several matches: the user chooses one; cancelling leaves this form open and
                // calls nothing.
                frmQuerySeller frm = new frmQuerySeller(selectCustomerName, false);
                var res = frm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    selectCustomerId = frm.Model.ID;
                    selectCustomerName = frm.Model.SupplierName;
                    this.actOrder(selectOrderNum, selectCustomerId, selectCustomerName, frm.Model.IsHide);
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void gridViewData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

        }

        private void gridViewData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Status codes shown as text: "0" as not taken, "100" as taken; any other value is
            // displayed unchanged.
            if (e.Column.FieldName == "Status")
            {
                if (e.DisplayText == "0")
                {
                    e.DisplayText = "未提取";
                }
                else if (e.DisplayText == "100")
                {
                    e.DisplayText = "已提取";
                }
            }
        }

        private void gridViewData_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles (group and special rows) keep their default indicator.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Shows the zero-based row handle, so the first data row reads 0. Both grids use
                // this handler.
                e.Info.DisplayText = e.RowHandle.ToString();
            }
        }

        private void gridViewData_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView.GetRow(e.RowHandle) == null) return;
            // The column lookup is by field name, so views without a Status column keep default
            // colours.
            if (gridView.Columns["Status"] != null)
            {
                string stateValue = gridView.GetRowCellValue(e.RowHandle, "Status").ToString();
                // Taken orders ("100") get a grey background and open ones ("0") white; other
                // codes keep the default.
                if (stateValue == "100")
                    e.Appearance.BackColor = Color.FromArgb(240, 240, 240);
                else if (stateValue == "0")
                    e.Appearance.BackColor = Color.White;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A fetch happens only when a picker differs from its initial value; since those
            // values never change, every click after a date edit fetches again.
            if (this.dtpStartTime.Value != this.startTime || this.dtpEndTime.Value != this.endTime)
            {
                this.dtNoOrders = this.telService.GetNoPickOrders(Global.GetInstance().CorpInfo?.CorpCode, this.supplierName, this.queryOrderNo, this.dtpStartTime.Value, this.dtpEndTime.Value);
            }

            // With no data the grid keeps whatever it showed before.
            if (this.dtNoOrders == null || this.dtNoOrders.Rows.Count == 0)
            {
                return;
            }

            // An empty combo text gives like '%%', which matches every row with a non-null
            // CustomerName.
            string exp = string.Format("CustomerName like '%{0}%' ", this.cmbSupplier.Text.Replace("'", "''"));
            if (this.cmbIsMap.Text != "全部")
            {
                // The bool formats as True or False, so the "matched" choice adds "and
                // IsAllMap='True'".
                exp += string.Format("and IsAllMap='{0}'", this.cmbIsMap.Text == "已匹配" ? true : false);
            }

            if (this.cmbIsPick.Text != "全部")
            {
                // Taken maps to status 100, not taken to 0, the same codes the display and
                // colouring handlers use.
                exp += string.Format("and Status='{0}'", this.cmbIsPick.Text == "已提取" ? 100 : 0);
            }

            DataRow[] drs = this.dtNoOrders.Select(exp);
            // Clone copies only the schema; matching rows are copied in by value so dtNoOrders
            // stays complete for the next filter.
            DataTable dt = this.dtNoOrders.Clone();
            foreach (DataRow dr in drs)
            {
                dt.Rows.Add(dr.ItemArray);
            }

            this.gridControlData.DataSource = null;
            this.gridControlData.DataSource = dt;
        }

        private void gridViewData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int rowIndex = e.FocusedRowHandle;
            if (rowIndex < 0)
            {
                return;
            }

            // Clears the old lines first so a failed or skipped load does not leave another
            // order's lines in view.
            this.gridControlOrderList.DataSource = null;


            WaitDialogForm wdf = new WaitDialogForm("正在加载明细数据，请稍后...", "提示", new Size(300, 80), this);
            wdf.StartPosition = FormStartPosition.CenterParent;

            try
            {
                // The variable named customerGuid holds the CustomerName cell, and that value is
                // what GetPickOrderList receives.
                string customerGuid = (this.gridViewData.GetRowCellValue(rowIndex, "CustomerName") ?? "").ToString();
                string orderNum = (this.gridViewData.GetRowCellValue(rowIndex, "OrderNum") ?? "").ToString();

                if (string.IsNullOrWhiteSpace(customerGuid) || string.IsNullOrWhiteSpace(orderNum))
                {
                    return;
                }

                // Runs on the UI thread while the wait dialog is open; any exception is logged
                // through ErrorHandler instead of propagating.
                DataTable dt = this.telService.GetPickOrderList(Evsatra.Common.SysCommon.Global.GetInstance().CorpInfo?.CorpCode, customerGuid, orderNum);
                this.gridControlOrderList.DataSource = dt;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage.Purchase", "获取采购单明细失败!" + ex.Message, ex, true);
            }
            finally
            {
                // Runs on every path, including the early return for a blank name or order number.
                wdf?.Close();
            }
        }
    }
}
