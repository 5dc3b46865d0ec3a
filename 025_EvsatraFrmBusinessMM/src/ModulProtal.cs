/*
 * Maps an EnumFrm value to a new form instance and creates a fresh one on every call. Values
 * without a case get a blank Form, so callers never receive null.
 */
using System.Windows.Forms;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.BusinessMM
{
    public class ModulProtal
    {
        public static Form GetTargetForm(EnumFrm enumFrm)
        {
            Form form;
            switch (enumFrm)
            {
                case EnumFrm.frmBatchBargainPrice:
                    form = new Evsatra.Frm.BusinessMM.BatchBargainPrice.frmBatchBargainPrice();
                    return form;
                case EnumFrm.frmGoodDiscount:
                    form = new Evsatra.Frm.BusinessMM.GoodDiscount.frmGoodDiscount();
                    return form;
            }
            form = new Form();
            return form;
        }
    }
}
