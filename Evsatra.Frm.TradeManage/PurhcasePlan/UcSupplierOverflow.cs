using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using EvsaTra.Base.Busi.Api.Order;
using EvsaTra.Base.Busi.Api.PurchasePlan;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    /// <summary>
    /// 供应商下拉列表 (FrmGeneralizedPurchasePlan): the platform suppliers that are also local suppliers, as
    /// FrmSupplierList lists them, in a panel that drops down over the plan; a click chooses the supplier
    /// (FrmGeneralizedPurchasePlan.SupplierID/Name/LocalSupplierID), raises OverClick and folds the panel.
    /// </summary>
    public class UcSupplierOverflow : UserControl
    {
        public delegate void OverClickEventHandler(object sender, EventArgs e);

        public event OverClickEventHandler OverClick;

        public List<UcSupplierOverFlowItem> supplierList = new List<UcSupplierOverFlowItem>();

        private List<JXC_B_Seller> sellerList;

        public UcSupplierOverflow()
        {
            VisibleChanged += (s, e) => { if (Visible && !DesignMode && sellerList == null) BindControl(); };
        }

        private void BindControl()
        {
            Controls.Clear();
            supplierList.Clear();
            sellerList = DBHelper.ReaderToList<JXC_B_Seller>("select * from JXC_B_Seller");
            var supplis = PlaceOrderServer.GetSupplierList(1, 0, "");
            if (supplis == null)
            {
                MessageBox.Show("服务器返回值异常！获取供应商失败", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (supplis.errorCode != "00")
            {
                MessageBox.Show(supplis.errorMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (supplis.rows != null)
            {
                supplierList.AddRange(supplis.rows.Where(d => sellerList.Any(a => a.SupplierName == d.supplier_name)).Select(d =>
                {
                    UcSupplierOverFlowItem item = new UcSupplierOverFlowItem(new SupplierItem { supplier_id = d.supplier_id, supplier_name = d.supplier_name, tel = d.tel });
                    item.Click += Supplier_Click;
                    item.Dock = DockStyle.Top;
                    return item;
                }));
            }
            Controls.AddRange(supplierList.ToArray());
        }

        private void Supplier_Click(object sender, EventArgs e)
        {
            UcSupplierOverFlowItem item = sender as UcSupplierOverFlowItem;
            JXC_B_Seller seller = sellerList.FirstOrDefault(d => d.SupplierName == item.supplierItem.supplier_name);
            foreach (UcSupplierOverFlowItem a in supplierList)
            {
                a.IsSelected = a == item;
            }
            FrmGeneralizedPurchasePlan.SupplierName = item.supplierItem.supplier_name;
            FrmGeneralizedPurchasePlan.SupplierID = item.supplierItem.supplier_id;
            FrmGeneralizedPurchasePlan.LocalSupplierID = seller?.ID;
            OverClick?.Invoke(this, e);
            Visible = false;
        }
    }

    /// <summary>
    /// 供应商下拉列表的一项：供应商行 (UcSupplierItem)
    /// </summary>
    public class UcSupplierOverFlowItem : UcSupplierItem
    {
        public UcSupplierOverFlowItem(SupplierItem item) : base(item)
        {
        }
    }
}
