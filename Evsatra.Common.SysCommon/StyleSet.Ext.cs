/*
 * Styles the frame panels of edit and management forms, and switches input controls between
 * editable and read-only. Each style method builds a StyleSet, reads its image, colour and size
 * properties, and passes them panel by panel to SetPanel, which styles every control of that name
 * anywhere under the form. Edit forms use the *Edit property set and then SetRdOnlyColor;
 * management forms use the plain set and skip it. SetfrmEditHide styles the form first and then
 * hides frame rows, and ControlEnabled walks the control tree recursively.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// StyleSet: the form-level helpers. The frame panels of frmEdit and frmManageEx
    /// (panelTop_Base, panelBottomLeft_Base, ...) get the images, colours and sizes held here.
    /// </summary>
    public partial class StyleSet
    {
        /// <summary>
        /// 编辑窗体样式
        /// </summary>
        public static void SetfrmEdit(Form frm)
        {
            StyleSet ss = new StyleSet();
            SetPanel(frm, "panelTopLeft_Base", ss.PanelTopLeftImageEdit, ss.PanelTopLeftColorEdit, ss.PanelTopLeftWidthEdit, ss.PanelTopLeftHeightEdit);
            SetPanel(frm, "panelTop_Base", ss.PanelTopImageEdit, ss.PanelTopColorEdit, 0, ss.PanelTopHeightEdit);
            SetPanel(frm, "panelTopRight_Base", ss.PanelTopRightImageEdit, ss.PanelTopRightColorEdit, ss.PanelTopRightWidthEdit, ss.PanelTopRightHeightEdit);
            // Width and height 0 make SetPanel leave panelData's size alone, so only its colour
            // and image change.
            SetPanel(frm, "panelData", ss.PanelMainImageEdit, ss.PanelMainColorEdit, 0, 0);
            SetPanel(frm, "panelBottomLeft_Base", ss.PanelBottomLeftImageEdit, ss.PanelBottomLeftColorEdit, ss.PanelBottomLeftWidthEdit, ss.PanelBottomLeftHeightEdit);
            SetPanel(frm, "panelBottom_Base", ss.PanelBottomImageEdit, ss.PanelBottomColorEdit, 0, ss.PanelBottomHeightEdit);
            SetPanel(frm, "panelBottomRight_Base", ss.PanelBottomRightImageEdit, ss.PanelBottomRightColorEdit, ss.PanelBottomRightWidthEdit, ss.PanelBottomRightHeightEdit);
            SetRdOnlyColor(frm);
        }

        /// <summary>
        /// 编辑窗体样式, with frame parts hidden: 1 the top frame, 2 the bottom frame, 3 both
        /// </summary>
        public static void SetfrmEditHide(Form frm, int hideType)
        {
            SetfrmEdit(frm);
            // hideType is a bit mask: 1 hides the top row, 2 the bottom row, 3 (1|2) both and 0
            // neither; higher bits are ignored.
            if ((hideType & 1) == 1)
            {
                SetVisible(frm, false, "panelTopLeft_Base", "panelTop_Base", "panelTopRight_Base");
            }
            if ((hideType & 2) == 2)
            {
                SetVisible(frm, false, "panelBottomLeft_Base", "panelBottom_Base", "panelBottomRight_Base");
            }
        }

        /// <summary>
        /// 管理窗体样式
        /// </summary>
        public static void SetManageEx(Control frm)
        {
            StyleSet ss = new StyleSet();
            SetPanel(frm, "panelTopLeft_Base", ss.PanelTopLeftImage, ss.PanelTopLeftColor, ss.PanelTopLeftWidth, ss.PanelTopLeftHeight);
            SetPanel(frm, "panelTop_Base", ss.PanelTopImage, ss.PanelTopColor, 0, ss.PanelTopHeight);
            SetPanel(frm, "panelTopRight_Base", ss.PanelTopRightImage, ss.PanelTopRightColor, ss.PanelTopRightWidth, ss.PanelTopRightHeight);
            SetPanel(frm, "panelData", ss.PanelMainImage, ss.PanelMainColor, 0, 0);
            SetPanel(frm, "panelBottomLeft_Base", ss.PanelBottomLeftImage, ss.PanelBottomLeftColor, ss.PanelBottomLeftWidth, ss.PanelBottomLeftHeight);
            SetPanel(frm, "panelBottom_Base", ss.PanelBottomImage, ss.PanelBottomColor, 0, ss.PanelBottomHeight);
            SetPanel(frm, "panelBottomRight_Base", ss.PanelBottomRightImage, ss.PanelBottomRightColor, ss.PanelBottomRightWidth, ss.PanelBottomRightHeight);
        }

        /// <summary>
        /// 输入控件可用/只读 (buttons and labels are left as they are)
        /// </summary>
        public static void ControlEnabled(bool enabled, Control parent)
        {
            // Only direct children are walked at this level; panels, group boxes and other
            // containers are reached by the recursive call at the end.
            foreach (Control ctl in parent.Controls)
            {
                // Text boxes become read-only rather than disabled, so their text can still be
                // selected, and the back colour shows which state they are in.
                if (ctl is TextBoxBase)
                {
                    ((TextBoxBase)ctl).ReadOnly = !enabled;
                    ctl.BackColor = enabled ? bgColor : rdOnlyBackColor;
                }
                else if (ctl is ComboBox || ctl is DateTimePicker || ctl is CheckBox || ctl is RadioButton
                    || ctl is NumericUpDown)
                {
                    // These controls have no ReadOnly switch, so they are disabled. NumericUpDown
                    // is matched here, so the recursion never reaches the edit box inside it.
                    ctl.Enabled = enabled;
                }
                else if (ctl is DataGridView)
                {
                    ((DataGridView)ctl).ReadOnly = !enabled;
                }
                else if (!(ctl is ButtonBase) && ctl.HasChildren)
                {
                    // Buttons are not descended into, and controls matched by an earlier branch (a
                    // DataGridView, for example) are not either, so their inner child controls are
                    // left as they are.
                    ControlEnabled(enabled, ctl);
                }
            }
        }

        /// <summary>
        /// DevExpress 表格样式, as for a DataGridView
        /// </summary>
        public static void SetDevGridControl(GridControl grid)
        {
            SetDataGridView(grid);
        }

        private static void SetPanel(Control frm, string name, string image, Color color, int width, int height)
        {
            // Find with true searches the whole control tree and can return several matches; all
            // of them are styled, and a name that is absent does nothing.
            foreach (Control panel in frm.Controls.Find(name, true))
            {
                if (color != Color.Empty)
                {
                    panel.BackColor = color;
                }
                if (!string.IsNullOrEmpty(image) && File.Exists(image))
                {
                    panel.BackgroundImage = Image.FromFile(image);
                }
                // A size applies only along the docked edge: width for Left or Right panels,
                // height for Top or Bottom ones. A width of 120 on a Top-docked panel is ignored,
                // and 0 keeps the designer size.
                if (width > 0 && (panel.Dock == DockStyle.Left || panel.Dock == DockStyle.Right))
                {
                    panel.Width = width;
                }
                if (height > 0 && (panel.Dock == DockStyle.Top || panel.Dock == DockStyle.Bottom))
                {
                    panel.Height = height;
                }
            }
        }

        private static void SetVisible(Control frm, bool visible, params string[] names)
        {
            foreach (string name in names)
            {
                foreach (Control panel in frm.Controls.Find(name, true))
                {
                    panel.Visible = visible;
                }
            }
        }
    }
}
