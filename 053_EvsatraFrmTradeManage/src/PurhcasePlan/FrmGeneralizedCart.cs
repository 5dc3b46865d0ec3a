/*
 * Hosts a docked cart item list and hands it the supplier id given to the constructor.
 */
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class FrmGeneralizedCart : Form
    {
        public FrmGeneralizedCart(string supplierId)
        {
            InitializeComponent();
            ucCarGoodsItemList1.SupplierId = supplierId;
        }
    }
}
