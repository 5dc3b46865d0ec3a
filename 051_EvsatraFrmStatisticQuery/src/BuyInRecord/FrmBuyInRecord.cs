/*
 * Form that shows the two acceptance-record controls on separate tabs.
 */
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;
using Evsatra.Busi.Entity;
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.StatisticQuery.BuyInRecord
{
    public partial class FrmBuyInRecord : BaseFormNew
    {
        public FrmBuyInRecord()
        {
            InitializeComponent();
        }
    }
}
