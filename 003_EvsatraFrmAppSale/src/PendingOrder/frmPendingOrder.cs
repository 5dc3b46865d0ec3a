/*
 * Lists the JXC_Trd_SuspendMain rows whose state is false in a grid and lets the user pick one,
 * delete one, or delete all, each through PendingOrderService. On pick, the row's detail lines and
 * MonCode rows are loaded, rebuilt as SaleInfo items in SaleList and as MonCode copies in
 * suspendMon, and the dialog closes with OK so the caller can read those properties. Load must run
 * before a pick, since it creates the two lists that btnSelect_Click clears and refills. A
 * double-click on a row takes the same path as the select button, and each successful delete
 * reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.AppSale.PendingOrder
{
    public partial class frmPendingOrder : frmEdit
    {
        /// <summary>
        /// Holds one SaleInfo per stored detail line of the picked row; callers read it after
        /// DialogResult.OK.
        /// </summary>
        public List<SaleInfo> SaleList { get; set; }

        /// <summary>
        /// Header row of the current grid row, set both when picking and when deleting one.
        /// </summary>
        public JXC_Trd_SuspendMain suspend { get; set; }

        public List<JXC_Trd_MonCode> suspendMon { get; set; }

        /// <summary>
        /// The service is used for every query and delete on this form.
        /// </summary>
        PendingOrderService bll = new PendingOrderService();
        public frmPendingOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside the quoted literals of the filter strings
        /// below, e.g. A'1 becomes A''1; a null value yields an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void frmPendingOrder_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
            getDgvList();
            SaleList = new List<SaleInfo>();
            suspendMon = new List<JXC_Trd_MonCode>();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvExOrderList.CurrentCell != null)
                {
                    suspend = dgvExOrderList.GetModelByRow<JXC_Trd_SuspendMain>(dgvExOrderList.CurrentRow);
                    List<JXC_Trd_MonCode> xx = new List<JXC_Trd_MonCode>();
                    // MonCode rows are matched by TrdNo against the header's SpdSeqNo.
                    xx = bll.GetListMonCode(string.Format("TrdNo= '{0}'", SqlText(suspend.SpdSeqNo)), null);

                    List<JXC_Trd_SuspendList> xxx = bll.GetListDetail(string.Format("SpdSeqNo= '{0}'", SqlText(suspend.SpdSeqNo)), null);
                    SaleList.Clear();
                    suspendMon.Clear();
                    foreach (JXC_Trd_SuspendList item in xxx)
                    {
                        SaleInfo xl = new SaleInfo();
                        // Every MonCode row whose TrdID equals this detail line's ID is repointed
                        // to the new SaleInfo's ID, so the copies made below refer to the rebuilt
                        // lines.
                        foreach (var ox in xx)
                        {
                            if (ox.TrdID.Equals(item.ID))
                            {
                                ox.TrdID = xl.ID;
                            }
                        }
                        xl.GoodCode = item.GoodCode;
                        JXC_Good_BaseInfo good = bll.GetModelGood(item.GoodCode);
                        // If the good is not found, DrugType and OldPrice keep the SaleInfo default.
                        if (good != null)
                        {
                            xl.DrugType = good.DrugType;
                            // the list price frmTempPrice gives a new line, which frmCheckout's 优惠前 sums
                            xl.OldPrice = Math.Round(good.SalePrice, Global.GetInstance().PrcDcPlaceDigit, MidpointRounding.AwayFromZero);
                        }
                        xl.GoodName = item.GoodName;
                        xl.SalePrice = item.Price;
                        xl.SaleNum = item.Quantity;
                        xl.SaleRetail = item.IsRetail;
                        xl.SalerID = item.SellerID.ToString();
                        xl.BatchNo = item.BatchNo;
                        xl.SaleType = item.SaleType;
                        xl.RetailRate = item.RetailRate;
                        xl.Unit = item.Unit;
                        xl.Style = item.Style;
                        xl.memberID = item.MemberID;
                        xl.Allprice = item.Payment;
                        xl.GiftsParentCode = item.GiftGoodCode;
                        xl.Integral = Convert.ToSingle(item.Integral);
                        xl.CommAmt = item.CommAmt;
                        xl.LmtQty = item.LmtQty;
                        xl.SpecialDrgType = item.SpecialDrgType;
                        xl.ProjectCode = item.ProjectCode;
                        // A line counts as a gift only when GiftGoodCode is non-empty.
                        if (string.IsNullOrEmpty(item.GiftGoodCode))
                        {
                            xl.IsGifts = false;
                        }
                        else
                        {
                            xl.IsGifts = true;
                        }
                        xl.MonCode = item.MonCode;
                        xl.IsYBDrug = item.IsYBDrug;
                        SaleList.Add(xl);
                    }

                    // Runs after the detail loop so the copies carry the rewritten TrdID values.
                    foreach (var xm in xx)
                    {
                        JXC_Trd_MonCode xmm = new JXC_Trd_MonCode();
                        xmm.TrdNo = xm.TrdNo;
                        xmm.TrdID = xm.TrdID;
                        xmm.MonCode = xm.MonCode;
                        xmm.Quantity = xm.Quantity;
                        suspendMon.Add(xmm);
                    }
                    // Reached only when a cell is current; with no row selected the dialog stays
                    // open and nothing changes.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "初始化挂单信息失败", ex, true);
                // Any failure closes with Cancel, even if SaleList or suspendMon were partly
                // filled.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void frmPendingOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals((char)Keys.Enter))
            {
                // Enter moves focus to the next control, as Tab would.
                SendKeys.Send("{tab}");
            }
        }

        private void btnDelOne_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvExOrderList.CurrentCell != null)
                {
                    suspend = dgvExOrderList.GetModelByRow<JXC_Trd_SuspendMain>(dgvExOrderList.CurrentRow);
                    if (bll.DelOne(suspend))
                    {
                        // The grid is reloaded only after a successful delete.
                        getDgvList();
                    }
                    else
                    {
                        CommonUtil.ShowWarning("删除失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "删除失败！", ex, true);
            }
        }
        private void btnDelAll_Click(object sender, EventArgs e)
        {
            // Unlike btnDelOne_Click, this needs no selected row and has no try/catch.
            if (bll.DelAll())
            {
                getDgvList();
            }
            else
            {
                CommonUtil.ShowWarning("删除失败！");
            }
        }

        private void getDgvList()
        {
            // Clearing first makes the grid rebind to the newly queried list.
            this.dgvExOrderList.DataSource = null;
            // Only rows with state false are shown.
            this.dgvExOrderList.DataSource = bll.GetList(String.Format("state = false"), null);
        }

        private void dgvExOrderList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so double-clicks on column headers do nothing.
            if (e.RowIndex > -1)
            {
                btnSelect_Click(null, null);
            }
        }
    }
}
