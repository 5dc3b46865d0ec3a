/*
 * Lists maintenance plans in the shared register list window and hands add, edit, view and delete
 * to MaintPlanService and frmMaintPlanEdit. The base class calls GetList on load and after each
 * edit, and calls GetEditForm with the button's flag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Frm.GSPManage.MaintainDevice;
using Evsatra.Frm.GSPManage.RegisterDevice;

namespace Evsatra.Frm.GSPManage.MaintPlan
{
    /// <summary>
    /// 养护计划 (jxc_gsp_maintplan): the list that ModulProtal opens; frmMaintPlanEdit edits a row.
    /// </summary>
    public class frmMaintPlan : frmRegisterList<JXC_Gsp_MaintPlan>
    {
        private readonly MaintPlanService service = new MaintPlanService();

        public frmMaintPlan() : base("养护计划")
        {
            AddColumn("CreateTime", "制定时间");
            AddColumn("PlanCycle", "计划周期");
            AddColumn("IsAllPass", "全部通过");
            AddColumn("PassTime", "通过时间");
        }

        protected override List<JXC_Gsp_MaintPlan> GetList()
        {
            // No filter, page 1 and int.MaxValue as the page size fetch every plan in one page,
            // sorted by ID.
            return service.GetList(null, 1, int.MaxValue, "ID");
        }

        protected override Form GetEditForm(int flag, JXC_Gsp_MaintPlan model)
        {
            return new frmMaintPlanEdit { Flag = flag, Model = model };
        }

        protected override bool Delete(JXC_Gsp_MaintPlan model)
        {
            return service.Del(model);
        }
    }
}
