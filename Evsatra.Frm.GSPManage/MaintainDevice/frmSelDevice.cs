/*
 * Reuses the device register list as a picker with an extra OK button; Choose stores the current
 * row in rdModel and ends the dialog with OK.
 */
using System;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Frm.GSPManage.RegisterDevice;

namespace Evsatra.Frm.GSPManage.MaintainDevice
{
    /// <summary>
    /// 选择设备: the registered devices; a double click or OK gives the chosen one in rdModel.
    /// </summary>
    public class frmSelDevice : frmRegisterDevice
    {
        public JXC_Gsp_RegisterDevice rdModel { get; set; }

        public frmSelDevice() : base("选择设备")
        {
            StartPosition = FormStartPosition.CenterParent;
            Button btnOk = new Button { Text = "确 定", Dock = DockStyle.Bottom };
            btnOk.Click += (s, e) => Choose();
            // Added after the base's grid, so it takes the bottom edge before the grid fills the
            // rest.
            Controls.Add(btnOk);
        }

        protected override Form GetEditForm(int flag, JXC_Gsp_RegisterDevice model)
        {
            // Viewing a selected row (查看 or a double click) picks it, and an empty Form is
            // returned in place of frmDeviceEdit; add and edit still open the editor.
            if (flag == 2 && Choose())
            {
                return new Form();
            }
            return base.GetEditForm(flag, model);
        }

        private bool Choose()
        {
            rdModel = dgvList.CurrentRow == null ? null : dgvList.CurrentRow.DataBoundItem as JXC_Gsp_RegisterDevice;
            // With no current row, or a row not bound to a device, rdModel stays null and the
            // dialog stays open.
            if (rdModel == null)
            {
                return false;
            }
            DialogResult = DialogResult.OK;
            return true;
        }
    }
}
