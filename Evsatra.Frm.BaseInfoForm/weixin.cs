using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Frm.BaseInfoForm
{
    /// <summary>
    /// Stand-in for the 客户关怀--微信平台 screen (ModulProtal, EnumFrm.QueryCustonServiceWx): the WeChat platform
    /// is an outside service that is not in the tree, so the screen only says so.
    /// </summary>
    public class weixin : Form
    {
        public weixin()
        {
            Text = "客户关怀--微信平台";
            Size = new Size(400, 200);
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "微信平台未接入" });
        }
    }
}
