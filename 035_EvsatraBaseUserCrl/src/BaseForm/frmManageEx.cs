/*
 * Shell form whose designer part builds bordered title, data and bottom panels.
 */
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.BaseForm
{
    public partial class frmManageEx : Form
    {
        public frmManageEx()
        {
            InitializeComponent();
        }
    }
}
