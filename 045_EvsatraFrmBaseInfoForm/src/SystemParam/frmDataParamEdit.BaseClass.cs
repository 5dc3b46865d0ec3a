using System.Windows.Forms;

namespace Evsatra.Frm.BaseInfoForm.SystemParam
{
    public partial class frmDataParamEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
    }
}
