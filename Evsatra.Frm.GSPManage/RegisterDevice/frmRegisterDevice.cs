/*
 * Lists registered instruments and devices in the shared register list window, loading and
 * deleting through RegisterDeviceService and editing in frmDeviceEdit. The titled constructor adds
 * the columns, so frmSelDevice can reuse this list under its own title.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.GSPManage.RegisterDevice
{
    /// <summary>
    /// 仪器设备登记 (jxc_gsp_registerdevice): the list that ModulProtal opens; frmDeviceEdit edits a row.
    /// </summary>
    public class frmRegisterDevice : frmRegisterList<JXC_Gsp_RegisterDevice>
    {
        private readonly RegisterDeviceService service = new RegisterDeviceService();

        /// <summary>
        /// The public constructor uses the register's own title; subclasses pass their own title to
        /// the protected one.
        /// </summary>
        public frmRegisterDevice() : this("仪器设备登记") { }

        protected frmRegisterDevice(string title) : base(title)
        {
            AddColumn("RegisterDate", "登记日期");
            AddColumn("CorpCode", "编号");
            AddColumn("DeviceName", "设备名称");
            AddColumn("DeviceType", "型号");
            AddColumn("Factory", "生产厂家");
            AddColumn("FactoryCode", "出厂编号");
            AddColumn("FactoryDate", "出厂日期");
            AddColumn("StoragePlace", "存放地点");
            AddColumn("Running", "运行状况");
            AddColumn("Custodian", "保管人");
            AddColumn("Remark", "备注");
        }

        protected override List<JXC_Gsp_RegisterDevice> GetList()
        {
            // No filter; the rows come sorted by ID.
            return service.GetList(null, "ID");
        }

        protected override Form GetEditForm(int flag, JXC_Gsp_RegisterDevice model)
        {
            // The device goes in rdModel; the maintenance list hands the same editor mtModel
            // instead.
            return new frmDeviceEdit { Flag = flag, rdModel = model };
        }

        protected override bool Delete(JXC_Gsp_RegisterDevice model)
        {
            return service.Delete(model.ID);
        }
    }
}
