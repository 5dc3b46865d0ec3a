/*
 * Lists device maintenance records in the shared register list window. Loading and deleting go to
 * MaintainDeviceService, and editing goes to frmDeviceEdit, the editor frmRegisterDevice also
 * uses.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Frm.GSPManage.RegisterDevice;

namespace Evsatra.Frm.GSPManage.MaintainDevice
{
    /// <summary>
    /// 设备维护记录 (jxc_gsp_maintaindevice): the list that ModulProtal opens; frmDeviceEdit edits a row.
    /// </summary>
    public class frmMaintainDevice : frmRegisterList<jxc_gsp_maintaindevice>
    {
        private readonly MaintainDeviceService service = new MaintainDeviceService();

        public frmMaintainDevice() : base("设备维护记录")
        {
            AddColumn("MaintainDate", "维护日期");
            AddColumn("DeviceName", "设备名称");
            AddColumn("DeviceType", "型号");
            AddColumn("Factory", "生产厂家");
            AddColumn("FactoryCode", "出厂编号");
            AddColumn("MaintainTime", "维护时间");
            AddColumn("Running", "运行状况");
            AddColumn("MaintainUser", "维护人");
            AddColumn("Remark", "备注");
        }

        protected override List<jxc_gsp_maintaindevice> GetList()
        {
            // No filter; the rows come sorted by ID.
            return service.GetList(null, "ID");
        }

        protected override Form GetEditForm(int flag, jxc_gsp_maintaindevice model)
        {
            // This register passes its record in mtModel, while frmRegisterDevice passes its
            // device to the same editor in rdModel.
            return new frmDeviceEdit { Flag = flag, mtModel = model };
        }

        protected override bool Delete(jxc_gsp_maintaindevice model)
        {
            // Deletes by ID alone; the base list refreshes afterwards.
            return service.Delete(model.ID);
        }
    }
}
