// Stand-in for the CCWin skin library: each skinned control is the matching WinForms control,
// keeping the skin properties its designers set as plain properties; no skin is drawn.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public enum ArtTextStyle { None }

    public enum DrawStyle { Img }

    public enum AnimationType { HorizSlide, Leaf }

    /// <summary>Settings of a tab control's page-change animation (not played by the stand-in).</summary>
    public class Animation
    {
        public bool AnimateOnlyDifferences { get; set; }
        public PointF BlindCoeff { get; set; }
        public float LeafCoeff { get; set; }
        public float MaxTime { get; set; }
        public float MinTime { get; set; }
        public PointF MosaicCoeff { get; set; }
        public PointF MosaicShift { get; set; }
        public int MosaicSize { get; set; }
        public Padding Padding { get; set; }
        public float RotateCoeff { get; set; }
        public float RotateLimit { get; set; }
        public PointF ScaleCoeff { get; set; }
        public PointF SlideCoeff { get; set; }
        public float TimeCoeff { get; set; }
        public float TransparencyCoeff { get; set; }
    }

    public class SkinButton : Button
    {
        public Color BaseColor { get; set; }
        /// <summary>
        /// ControlState stays wherever a designer set it; nothing here moves it with the mouse,
        /// unlike CCWin, which changes it as the pointer hovers over or presses the button.
        /// </summary>
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public DrawStyle DrawType { get; set; }
        public Size ImageSize { get; set; }
        public bool InheritColor { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public RoundStyle RoundStyle { get; set; }
    }

    public class SkinLabel : Label
    {
        public ArtTextStyle ArtTextStyle { get; set; }
        public Color BorderColor { get; set; }
    }

    public class SkinPanel : Panel
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }
        public Color RectBackColor { get; set; }
        public Color TitleBorderColor { get; set; }
        public Color TitleRectBackColor { get; set; }
    }

    public class SkinCheckBox : CheckBox
    {
        public Color BaseColor { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    public class SkinRadioButton : RadioButton
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    /// <summary>A text box that shows a hint text while empty (the hint is kept, not drawn).</summary>
    public class SkinWaterTextBox : TextBox
    {
        public Color WaterColor { get; set; }
        public string WaterText { get; set; }
    }

    /// <summary>A framed box holding its text box, SkinTxt, which fills it.</summary>
    public class SkinTextBox : Panel
    {
        public SkinTextBox()
        {
            SkinTxt = new SkinWaterTextBox();
            SkinTxt.Dock = DockStyle.Fill;
            Controls.Add(SkinTxt);
        }

        /// <summary>
        /// Text of this panel is the panel's own text, not the inner box's, unlike CCWin, whose
        /// SkinTextBox passes Text through to SkinTxt; what the user types is read from
        /// SkinTxt.Text here.
        /// </summary>
        public SkinWaterTextBox SkinTxt { get; private set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public Image MouseBack { get; set; }
        public ControlState MouseState { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinComboBox : ComboBox
    {
        /// <summary>
        /// The hint is only kept: it is not shown while the box is empty, as CCWin shows it.
        /// </summary>
        public string WaterText { get; set; }
    }

    public class SkinProgressBar : ProgressBar
    {
        public Image Back { get; set; }
        public Image BarBack { get; set; }
    }

    public class SkinPictureBox : PictureBox
    {
    }

    public class SkinTabPage : TabPage
    {
    }

    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition { Left, Top }

        public Animation Animation { get; set; }
        public bool AnimationStart { get; set; }
        public AnimationType AnimatorType { get; set; }
        public Rectangle CloseRect { get; set; }
        public Size ImgSize { get; set; }
        public int ImgTxtSpace { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Image PageHover { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Image PageNorml { get; set; }
        public ContentAlignment PageTextAlign { get; set; }
    }

    public class SkinContextMenuStrip : ContextMenuStrip
    {
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Color Base { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public Color ItemSplitter { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }
}
