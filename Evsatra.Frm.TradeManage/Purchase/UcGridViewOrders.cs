using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 订单明细面板 of the Excel order import (frmImportBillListNew): one imported order's lines, shown for checking
    /// before the orders are saved.
    /// </summary>
    public class UcGridViewOrders : UserControl
    {
        private readonly DataGridView dgvOrders = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private List<GridViewOrders> orders;

        public UcGridViewOrders()
        {
            Controls.Add(dgvOrders);
        }

        /// <summary>该订单的明细</summary>
        public List<GridViewOrders> gridViewOrders
        {
            get { return orders; }
            set
            {
                orders = value;
                dgvOrders.DataSource = value;
            }
        }
    }
}
