// Missing own code of 011: the base of its forms (FrmGoodsManualMapping); a plain form.
using System.Windows.Forms;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Frm
{
    public class FrmBase : Form
    {
    }
}
