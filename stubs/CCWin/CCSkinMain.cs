// Stand-in for the CCWin skin library: the skinned form is a plain WinForms Form that keeps
// the skin properties its designers set; no skin is drawn.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin
{
    public enum TitleType { None }

    public enum ControlBoxState { Normal }

    /// <summary>A custom caption button of a skinned form.</summary>
    public class CmSysButton
    {
        public Rectangle Bounds { get; set; }
        public ControlBoxState BoxState { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Form OwnerForm { get; set; }
        public Size Size { get; set; }
        public Image SysButtonDown { get; set; }
        public Image SysButtonMouse { get; set; }
        public Image SysButtonNorml { get; set; }
        public string ToolTip { get; set; }
        public bool Visibale { get; set; }
    }

    /// <summary>
    /// Unlike CCWin, which draws its own caption, border and caption buttons in place of the
    /// Windows frame, this form keeps the standard Windows title bar and border, so settings such
    /// as CaptionHeight, TitleOffset and Radius change nothing on screen.
    /// </summary>
    public class CCSkinMain : Form
    {
        public CCSkinMain()
        {
            SysButtonItems = new List<CmSysButton>();
        }

        public Image Back { get; set; }
        public bool BackLayout { get; set; }
        public bool CanResize { get; set; }
        public Font CaptionFont { get; set; }
        public int CaptionHeight { get; set; }
        public Size CloseBoxSize { get; set; }
        public Image CloseDownBack { get; set; }
        public Image CloseMouseBack { get; set; }
        public Image CloseNormlBack { get; set; }
        public Point ControlBoxOffset { get; set; }
        public Color EffectBack { get; set; }
        public TitleType EffectCaption { get; set; }
        public int EffectWidth { get; set; }
        public Image MaxDownBack { get; set; }
        public Image MaxMouseBack { get; set; }
        public Image MaxNormlBack { get; set; }
        public Size MaxSize { get; set; }
        public Image MiniDownBack { get; set; }
        public Image MiniMouseBack { get; set; }
        public Image MiniNormlBack { get; set; }
        public Size MiniSize { get; set; }
        public int Radius { get; set; }
        public Image RestoreDownBack { get; set; }
        public Image RestoreMouseBack { get; set; }
        public Image RestoreNormlBack { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowDrawIcon { get; set; }
        public double SkinOpacity { get; set; }
        public List<CmSysButton> SysButtonItems { get; private set; }
        public Color TitleColor { get; set; }
        public Point TitleOffset { get; set; }
    }
}
