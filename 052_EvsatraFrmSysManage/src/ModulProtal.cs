/*
 * Maps an EnumFrm value to a new form for system management, choosing the batch drug
 * initialisation form by the global drugAddType setting.
 */
namespace Evsatra.Frm.SysManage
{
    using System.Windows.Forms;
    using Evsatra.Base.Utility;
    using Evsatra.Common.SysCommon;
    using Evsatra.Frm.SysManage.DrgBatchInitial;
    using Evsatra.Frm.SysManage.RolePermission;
    using Evsatra.Frm.SysManage.User;

    public class ModulProtal
    {
        public static Form GetTargetForm(EnumFrm enumFrm)
        {
            switch (enumFrm)
            {
                case EnumFrm.BatchDrgInitial:
                    // Values 1 and 2 pick list forms; any other nonzero value shows an error and
                    // returns an empty Form.
                    if (GlobalConst.drugAddType == 1)
                    {
                        return new frmDrgInitialListT();
                    }
                    if (GlobalConst.drugAddType == 2)
                    {
                        return new frmDrgInitialList();
                    }
                    if (GlobalConst.drugAddType != 0)
                    {
                        CommonUtil.ShowError("参数配置错误，该功能无法使用");
                        return new Form();
                    }
                    // Only drugAddType 0 reaches here and gets the Excel import form, set to
                    // import locally.
                    frmImportExcel excel = new frmImportExcel();
                    excel.IsImportLocal = true;
                    return excel;

                case EnumFrm.UserManagementForm:
                    return new frmUser();

                case EnumFrm.RolePermissionForm:
                    return new frmRoleInfo();
            }
            // Unhandled values get an empty Form, so callers never receive null.
            return new Form();
        }
    }
}
