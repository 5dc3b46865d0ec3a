/*
 * Hosts a single docked cart control inside the shared base form.
 */
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    public partial class FrmCartInfos : BaseFormNew
    {
        public FrmCartInfos()
        {
            InitializeComponent();
        }
    }
}
