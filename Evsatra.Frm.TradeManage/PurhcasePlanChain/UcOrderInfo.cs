using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage.PurhcasePlan.Purchase;
using EvsaTra.Base.Busi.Api.Chain;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    /// <summary>
    /// 下单 (UcCartInfos / UcRemoteGoodsSelect 的下单面板): the cart lines marked to buy become one purchase plan,
    /// sent to head office as UcPurchasePlanEdit audits a plan (ChainApiElralorService.OrderAdd), saved with the
    /// order number head office returns (PurchasePlanService.PlaceOrder) and taken out of the cart;
    /// AfterOrderFinish hands the ordered lines (PurList) to the host.
    /// </summary>
    public class UcOrderInfo : UserControl
    {
        public delegate void AfterOrderFinishEventHandler(object obj, EventArgs arg);

        public event AfterOrderFinishEventHandler AfterOrderFinish;

        /// <summary>
        /// 本次下单的明细
        /// </summary>
        public List<jxc_trd_PurchasePlanList> PurList { get; private set; } = new List<jxc_trd_PurchasePlanList>();

        private readonly PurchasePlanService planService = new PurchasePlanService();
        private readonly TextBox txtContacts = new TextBox { Width = 150 };
        private readonly TextBox txtPhone = new TextBox { Width = 150 };
        private readonly TextBox txtRemark = new TextBox { Width = 360 };

        public UcOrderInfo()
        {
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            table.Controls.Add(new Label { Text = "报货联系人:", AutoSize = true, Anchor = AnchorStyles.Right });
            table.Controls.Add(txtContacts);
            table.Controls.Add(new Label { Text = "联系电话:", AutoSize = true, Anchor = AnchorStyles.Right });
            table.Controls.Add(txtPhone);
            table.Controls.Add(new Label { Text = "备注:", AutoSize = true, Anchor = AnchorStyles.Right });
            table.Controls.Add(txtRemark);
            Button btnOrder = new Button { Text = "提交订单", Width = 90 };
            Button btnCancel = new Button { Text = "取消", Width = 90 };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOrder });
            Controls.Add(table);
            Controls.Add(buttons);
            btnOrder.Click += btnOrder_Click;
            btnCancel.Click += (s, e) => Visible = false;
            VisibleChanged += (s, e) =>
            {
                if (!Visible || DesignMode) return;
                string contacts = "", phone = "";
                planService.GetContectsInfo(ref contacts, ref phone);
                txtContacts.Text = contacts;
                txtPhone.Text = phone;
            };
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            try
            {
                List<jxc_trd_purchaseplancart> carts = DBHelper.ReaderToList<jxc_trd_purchaseplancart>(ToDataSet(planService.GetCart()))
                    .Where(c => c.Count > 0).ToList();
                if (carts.Count == 0)
                {
                    MessageBox.Show("没有选中的商品！", "提示");
                    return;
                }
                planService.UpdateContectsInfo(txtContacts.Text.Trim(), txtPhone.Text.Trim());
                JXC_S_User user = Global.GetInstance().UserInfo;
                jxc_trd_PurchasePlanMain main = new jxc_trd_PurchasePlanMain
                {
                    PurPlanNum = planService.GetNewPurPlanNum(),
                    PurPlanTime = DateTime.Now,
                    MakerId = user.ID ?? 0,
                    MakerName = user.UserName,
                    AuditorId = user.ID ?? 0,
                    AuditorName = user.UserName,
                    AuditTime = DateTime.Now,
                    PurPlanStatus = 1,
                    Remark = txtRemark.Text.Trim(),
                    ContactsYd = txtContacts.Text.Trim(),
                    ContactsTelYd = txtPhone.Text.Trim()
                };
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
                main.TotalAmt = lists.Sum(l => l.TotalAmt);

                var jsonData = lists.Select(pl => "{ \"djbh\":\"\",\"spid\":\"" + pl.GoodCode + "\",\"shl\":" + pl.Quantity + ", \"hshj\":\"" + pl.PriceZb + "\"  , \"sxrq\":\"\" ,\"kcshl\":0 , \"ImgUrl\":\"\",\"ywy\":\"\",\"Tel\":\"\" ,batchNo:\"" + pl.BatchNo + "\"}");
                var data = "data={\"ResultCode\":\"200\",\"Status\":\"OK\",\"Remarks\":\"\",\"RegCode\":\"" + Global.CorpCode + "\",\"Data\":[" + string.Join(",", jsonData) + "]}";
                ChainApiReturnData<ChainApiProductOrderReturn> res = null;
                if (!ChainApiElralorService.OrderAdd(data, out res) || res == null || res.Status.ToUpper() != "OK" || res.Data == null || res.Data.Count == 0)
                {
                    MessageBox.Show("上传订单失败！", "提示");
                    return;
                }
                main.OrderNum = res.Data.First().djbh;
                lists.ForEach(l => l.djbh = main.OrderNum);
                if (!planService.PlaceOrder(main, lists))
                {
                    MessageBox.Show("订单保存失败！", "提示");
                    return;
                }
                DBHelper.ExecuteNonQuery("delete from jxc_trd_purchaseplancart where IsBuy=1");
                PurList = lists;
                Visible = false;
                AfterOrderFinish?.Invoke(this, EventArgs.Empty);
                MessageBox.Show("下单成功，订单号：" + main.OrderNum, "提示");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        private static DataSet ToDataSet(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }
    }
}
