/*
 * Maps an EnumFrm value to a freshly constructed instance of the matching form class, so a caller
 * can get a screen from the enum value alone.
 */
using System.Windows.Forms;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.MonCodeManage
{
    public class ModulProtal
    {
        public static Form GetTargetForm(EnumFrm enumFrm)
        {
            Form retForm;

            switch (enumFrm)
            {
                case EnumFrm.frmEntPartnerInfo:
                    retForm = new EntPartnerInfo.frmEntPartnerInfo();
                    break;

                case EnumFrm.frmMonCodeReportInfo:
                    retForm = new MonCodeReport.frmMonCodeReportInfo();
                    break;

                case EnumFrm.frmMonCodePaltInfo:
                    retForm = new MonCodeReport.frmMonCodePaltInfo();
                    break;

                // Values with no case get an empty plain Form instead of null or an exception, so
                // the method never returns null.
                default:
                    retForm = new Form();
                    break;
            }

            return retForm;
        }
    }
}
