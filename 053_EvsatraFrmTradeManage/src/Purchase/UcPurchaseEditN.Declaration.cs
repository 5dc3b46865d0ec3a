using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcPurchaseEditN : UserControl
    {
    }
}
