/*
 * A plain form whose constructor only applies its designer settings.
 */
using System.Windows.Forms;

namespace Evsatra.Frm.BusinessMM.GoodDiscount
{
    public partial class frmGoodDiscount:Form
    {
        public frmGoodDiscount()
        {
            InitializeComponent();
        }

    }
}
