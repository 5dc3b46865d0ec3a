/*
 * Turns a screen identifier from the EnumFrm enumeration into a newly built Windows Forms window
 * for the GSP management screens. A caller passes an enum value to GetTargetForm, which picks the
 * matching form class through a switch and constructs it. No instances are cached or shared, so
 * each request yields a separate window.
 */
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Frm.GSPManage.AnnualTraining;
using Evsatra.Frm.GSPManage.BodyCheck;
using Evsatra.Frm.GSPManage.BuyInHistory;
using Evsatra.Frm.GSPManage.ClearupBucket;
using Evsatra.Frm.GSPManage.CleanRecord;
using Evsatra.Frm.GSPManage.CloseUseful;
using Evsatra.Frm.GSPManage.DrugApv;
using Evsatra.Frm.GSPManage.DrugHumiture;
using Evsatra.Frm.GSPManage.DrugRecall;
using Evsatra.Frm.GSPManage.DressupBucket;
using Evsatra.Frm.GSPManage.EnterpriseApv;
using Evsatra.Frm.GSPManage.MaintainDevice;
using Evsatra.Frm.GSPManage.MainTain;
using Evsatra.Frm.GSPManage.MaintPlan;
using Evsatra.Frm.GSPManage.QualityFiles;
using Evsatra.Frm.GSPManage.RegisterDevice;
using Evsatra.Frm.GSPManage.Training;

namespace Evsatra.Frm.GSPManage
{
   public class ModulProtal
    {
       /// <summary>
       /// Each call constructs a new form and keeps no reference to it, so the caller owns the
       /// returned window and decides how to show and dispose it.
       /// </summary>
       public static Form GetTargetForm(EnumFrm enumFrm)
        {
          switch (enumFrm)
            {
                case EnumFrm.frmMainTain:
                    return new frmMainTain();
                  case EnumFrm.frmDrugHumiture:
                    return new frmDrugHumiture();
                  case EnumFrm.frmMaintainDevice:
                    return new frmMaintainDevice();
                  case EnumFrm.frmQualityFiles:
                    return new frmQualityFiles();
                  case EnumFrm.frmEnterpriseApv:
                    return new frmEnterpriseApv();
                  case EnumFrm.frmDrugApv:
                    return new frmDrugApv();
                  case EnumFrm.frmTraining:
                    return new frmTraining();
                  case EnumFrm.frmCloseUseful:
                    return new frmCloseUseful();
                  case EnumFrm.frmAnnualTraining:
                    return new frmAnnualTraining();
                  case EnumFrm.frmBuyInHistory:
                    return new frmBuyInHistory();
                  case EnumFrm.frmRegisterDevice:
                    return new frmRegisterDevice();
                  case EnumFrm.frmBodyCheck:
                    return new frmBodyCheck();
                case EnumFrm.frmMaintPlan:
                    return new frmMaintPlan();
                // The dressup and clearup cases return FrmDressupBucketN and FrmClearupBucketNN,
                // whose names differ from their enum members, so this is where the class opened
                // for those screens is chosen.
                case EnumFrm.frmDressupBucket:
                    return new FrmDressupBucketN();
                case EnumFrm.frmClearupBucket:
                    return new FrmClearupBucketNN();
                case EnumFrm.frmCleanRecord:
                    return new frmCleanRecord();
                case EnumFrm.frmDrugRecall:
                    return new frmDrugRecall();

            }
            // Any enum value not matched above falls through to a plain Form with no controls
            // instead of throwing, so the caller always receives a non-null window.
            return new Form();
        }

    }
}
