/*
 * Turns the cart rows that have a positive count, limited to one supplier when supplierId is set,
 * into a purchase plan header and its lines. The plan is submitted to the remote platform, saved
 * locally, and then its rows are deleted from the cart. Load fills the contact fields and the cart
 * list, and btnOrder_Click works from that list. The remote submit must succeed before anything is
 * saved, the cart is cleared only after the local save succeeds, and AfterPlaceOrder fires after
 * that.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage.PurhcasePlan.Purchase;
using EvsaTra.Base.Busi.Api.PurchasePlan;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    /// <summary>
    /// 下单 of the plan screens' cart (FrmGeneralizedPurchasePlan, UcCarGoodsItemList): the lines marked to buy of the
    /// chosen supplier become one purchase plan (as UcOrderInfo builds it for head office), are submitted to the
    /// supplier platform (PlaceOrderServer.SubmitOrder), saved (PurchasePlanService.PlaceOrder) and taken out of the
    /// cart; AfterPlaceOrder tells the cart to reload.
    /// </summary>
    public class FrmPlaceOrder : Form
    {
        public event EventHandler AfterPlaceOrder;

        /// <summary>
        /// Null or empty means cart rows of every supplier are taken.
        /// </summary>
        private readonly string supplierId;
        private readonly PurchasePlanService planService = new PurchasePlanService();
        private readonly DataGridView dgvCart = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private readonly TextBox txtContacts = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox txtPhone = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox txtRemark = new TextBox { Dock = DockStyle.Top };
        /// <summary>
        /// Filled by Load and read by btnOrder_Click; it starts empty, so a click before loading
        /// reports that nothing is selected.
        /// </summary>
        private List<jxc_trd_purchaseplancart> carts = new List<jxc_trd_purchaseplancart>();

        public FrmPlaceOrder(string supplierId)
        {
            this.supplierId = supplierId;
            Text = "下单";
            StartPosition = FormStartPosition.CenterParent;
            Width = 900;
            Height = 560;
            var btnOrder = new Button { Text = "提交订单", Dock = DockStyle.Bottom };
            btnOrder.Click += btnOrder_Click;
            Controls.Add(dgvCart);
            Controls.Add(txtRemark);
            Controls.Add(new Label { Text = "备注", Dock = DockStyle.Top });
            Controls.Add(txtPhone);
            Controls.Add(new Label { Text = "联系电话", Dock = DockStyle.Top });
            Controls.Add(txtContacts);
            Controls.Add(new Label { Text = "报货联系人", Dock = DockStyle.Top });
            Controls.Add(btnOrder);
            Load += (s, e) =>
            {
                string contacts = "", phone = "";
                // The saved contact name and phone come back through the ref arguments, which
                // start as empty strings.
                planService.GetContectsInfo(ref contacts, ref phone);
                txtContacts.Text = contacts;
                txtPhone.Text = phone;
                DataSet ds = new DataSet();
                ds.Tables.Add(planService.GetCart());
                // The cart table is wrapped in a DataSet for ReaderToList; rows with a Count of 0
                // or less are dropped.
                carts = DBHelper.ReaderToList<jxc_trd_purchaseplancart>(ds)
                    .Where(c => c.Count > 0 && (string.IsNullOrEmpty(supplierId) || c.SupplierID == supplierId)).ToList();
                dgvCart.DataSource = carts;
            };
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (carts.Count == 0)
                {
                    MessageBox.Show("没有选中的商品！", "提示");
                    return;
                }
                // Contacts are saved before the order is built, so they are kept even if
                // submission then fails.
                planService.UpdateContectsInfo(txtContacts.Text.Trim(), txtPhone.Text.Trim());
                JXC_S_User user = Global.GetInstance().UserInfo;
                // The header takes its SupplierName from the first cart row, which the empty check
                // above ensures exists; a user without an ID gets MakerId 0.
                jxc_trd_PurchasePlanMain main = new jxc_trd_PurchasePlanMain
                {
                    PurPlanNum = planService.GetNewPurPlanNum(),
                    PurPlanTime = DateTime.Now,
                    MakerId = user.ID ?? 0,
                    MakerName = user.UserName,
                    PurPlanStatus = 1,
                    SupplierId = supplierId,
                    SupplierName = carts[0].Supplier,
                    Remark = txtRemark.Text.Trim(),
                    ContactsYd = txtContacts.Text.Trim(),
                    ContactsTelYd = txtPhone.Text.Trim()
                };
                // Each cart row becomes one plan line, with TotalAmt as Count times Price; for
                // example, 4 at 2.50 gives 10.00.
                List<jxc_trd_PurchasePlanList> lists = carts.Select(c => new jxc_trd_PurchasePlanList
                {
                    PurPlanNum = main.PurPlanNum,
                    GoodCode = c.GoodCode,
                    GoodName = c.GoodName,
                    Style = c.Style,
                    DoesType = c.DoesType,
                    Factory = c.Factory,
                    Unit = c.Uint,
                    ApvNo = c.ApvNo,
                    FactoryAddr = c.FactoryAddr,
                    BatchNo = c.BatchNo,
                    Zbz = c.Zbz,
                    Lb = c.Lb,
                    SupplierID = c.SupplierID,
                    SupplierName = c.Supplier,
                    Contacts = c.Contacts,
                    ContactsTel = c.ContactsTel,
                    ImgUrl = c.ImgUrl,
                    Quantity = c.Count,
                    PriceZb = c.Price,
                    PriceSale = c.SalePrice,
                    TotalAmt = c.Count * c.Price,
                    spid = c.GoodCode,
                    shl = c.Count
                }).ToList();
                // The header total is the sum of the line totals.
                main.TotalAmt = lists.Sum(l => l.TotalAmt);
                QualityControlResultModel<object> result;
                // A false return, a null result or any errorCode other than 00 stops here;
                // result?.errorMsg appends the platform's message when there is one.
                if (!PlaceOrderServer.SubmitOrder(main, lists, out result) || result == null || result.errorCode != "00")
                {
                    MessageBox.Show("提交订单失败！" + result?.errorMsg, "提示");
                    return;
                }
                // The local save runs only after the platform has accepted the order.
                if (!planService.PlaceOrder(main, lists))
                {
                    MessageBox.Show("订单保存失败！", "提示");
                    return;
                }
                foreach (var c in carts)
                {
                    // Only rows marked IsBuy=1 with the same goods code and batch are deleted; a
                    // null BatchNo is matched as an empty string. Each delete runs on its own.
                    DBHelper.ExecuteNonQuery("delete from jxc_trd_purchaseplancart where IsBuy=1 and GoodCode=?GoodCode and BatchNo=?BatchNo", CommandType.Text,
                        new[] { DBFactory.CreateParameter("?GoodCode", c.GoodCode), DBFactory.CreateParameter("?BatchNo", c.BatchNo ?? "") });
                }
                AfterPlaceOrder?.Invoke(this, EventArgs.Empty);
                MessageBox.Show("下单成功！", "提示");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception is shown as a message and the dialog stays open.
                MessageBox.Show(ex.Message, "提示");
            }
        }
    }
}
