/*
 * Fixed tool-window dialog, centred on its parent, whose docked panels are public fields so
 * callers or subclasses can place inputs in panelData and buttons in the bottom bar; the title
 * band starts hidden.
 */
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.BaseForm
{
    /// <summary>
    /// 编辑新增窗体
    /// </summary>
    public partial class frmEdit : Form
    {
        public frmEdit()
        {
            InitializeComponent();
        }

        public Panel panelData;
        public Panel panelBottom_Base;
        public Label lbTitle;
        public Panel panelBottomRight_Base;
        public Panel panelBottomLeft_Base;
        public Panel panelTopLeft_Base;
        public Panel panelTopRight_Base;
        public Panel panelTop_Base;
    }
}
