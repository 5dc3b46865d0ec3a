/*
 * Provides null-tolerant conversion helpers and a shared set of WinForms style values. StringExt's
 * extension methods turn any object or string into a string, number, bool, date or byte; when the
 * input is null or will not parse they return a fixed fallback instead of throwing. StyleSet keeps
 * every image path, colour, size and font in static fields. Its instance properties only read and
 * write those fields, so all instances share one set of values. The parameterless constructor
 * fills them with defaults, and the static SetDataGridView and text-box methods then read the
 * fields when styling controls. Build a StyleSet first, or those methods see zero-initialised
 * colours and null fonts.
 */
using Evsatra.Busi.Entity;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// Every conversion here ends in the target type's default or a fixed fallback, so callers
    /// never see a null or a parse exception from these methods.
    /// </summary>
    public static class StringExt
    {
        /// <summary>
        /// For receivers whose static type is string, C# binds to this overload rather than the
        /// object one below; null gives an empty string and any other string is returned as it is.
        /// </summary>
        public static string ToSafeString(this string strRes)
        {
            if (strRes == null)
            {
                return string.Empty;
            }
            return strRes;
        }
        /// <summary>
        /// Null becomes the empty string before ToString runs. Other values use their own ToString
        /// under the current culture, so a boxed 3.50m gives "3.50" and not "3.5".
        /// </summary>
        public static string ToSafeString(this object obj)
        {
            return ((obj ?? "")).ToString();
        }
        /// <summary>
        /// Null is mapped to "0" and then parsed, so null gives 0m.
        /// </summary>
        public static decimal ToSafeDecimal(this object obj)
        {
            string strTemp = (obj ?? "0").ToString();
            decimal result;
            // The bool from TryParse is ignored. On failure the out value is 0, so "abc" gives 0m.
            // Parsing follows the current culture, so "12.5" gives 12.5m only where '.' is the
            // decimal separator.
            decimal.TryParse(strTemp, out result);
            return result;
        }
        /// <summary>
        /// Only whole values convert. For 3.5m the text is "3.5", which int.TryParse rejects, so
        /// the result is 0 and not a rounded 3 or 4. Values outside the int range also give 0.
        /// </summary>
        public static int DecimalToInt(this decimal obj)
        {
            // The "G29" format drops trailing zeros from the value's scale, so 3.00m gives "3",
            // which int.TryParse accepts, and the result is 3.
            string strTemp = obj.ToString("G29");
            int result;
            // A failed parse leaves result at 0, and that is what gets returned.
            int.TryParse(strTemp, out result);
            return result;
        }
        /// <summary>
        /// Boxed decimals get the same G29 treatment as DecimalToInt. Every other type uses its
        /// ToString, with null read as "0". So an int 7 gives 7, the string "7" gives 7, and the
        /// string "7.0" gives 0.
        /// </summary>
        public static int ToSafeInt(this object obj)
        {
            // The decimal branch matters for values read with a scale. Without G29 a boxed 7.00m
            // would print as "7.00", fail int parsing and come back as 0.
            string strTemp = obj is decimal ? ((decimal)obj).ToString("G29") : (obj ?? "0").ToString();
            int result;
            int.TryParse(strTemp, out result);
            return result;
        }

        /// <summary>
        /// Null is read as "false". bool.TryParse accepts only "True" or "False", in any letter
        /// case and with surrounding white space, so inputs such as "1", "yes" or "Y" all give
        /// false.
        /// </summary>
        public static bool ToSafeBoolean(this object obj)
        {
            string strTemp = ((obj ?? "false")).ToString();

            bool result;
            bool.TryParse(strTemp, out result);
            return result;
            
        }

        /// <summary>
        /// A date read from a data row (UcChkMainAudit); null or unparsable text gives DateTime.MinValue.
        /// </summary>
        public static System.DateTime ToSafeDateTime(this object obj)
        {
            System.DateTime result;
            // A boxed DateTime is returned directly instead of going through text. A
            // ToString/TryParse round trip would drop its fractional seconds.
            if (obj is System.DateTime)
            {
                return (System.DateTime)obj;
            }
            // Text is parsed with the current culture's date rules, so a date written in another
            // culture's order may parse to a different day or fail.
            System.DateTime.TryParse((obj ?? string.Empty).ToString(), out result);
            return result;
        }

        /// <summary>
        /// A code field copied into a byte column (044's member upload); text that is no byte gives 0.
        /// </summary>
        public static byte ToSafeByte(this object obj)
        {
            byte result;
            // Only the range 0 to 255 parses, so "300" and "-1" both give 0, just as non-numeric
            // text does. Null is read as "0".
            byte.TryParse((obj ?? "0").ToString(), out result);
            return result;
        }

        /// <summary>
        /// The first length characters (all of a shorter text); null gives an empty string.
        /// </summary>
        public static string SubSafeString(this string str, int length)
        {
            // Shares the clamping rules of the three-argument overload, starting at index 0; for
            // example "abc" with length 5 gives "abc".
            return SubSafeString(str, 0, length);
        }

        /// <summary>
        /// Substring that never throws: start and length are cut to the text (044's shop-name captions).
        /// </summary>
        public static string SubSafeString(this string str, int start, int length)
        {
            // Null is treated as the empty string, so the start check below returns "" for it with
            // any start of 0 or more.
            str = str ?? string.Empty;
            // A start at or past the end gives "" instead of an exception; "abc" with start 3 or 7
            // returns "".
            if (start >= str.Length)
            {
                return string.Empty;
            }
            // The length is cut to what remains. For "abcdef" with start 2 and length 10, Min(10,
            // 6 - 2) = 4, giving "cdef". Start and length are expected to be zero or more;
            // negative values reach Substring unchanged.
            return str.Substring(start, System.Math.Min(length, str.Length - start));
        }

        
    }

    #region StyleSet公用方法
    /// <summary>
    /// 自定义系统组件风格集合
    /// </summary>
    public partial class StyleSet
    {
        #region 属性与字段

        #region manageEx.cs
        /// <summary>
        /// manageEx - 上左图片
        /// </summary>
        private static string panelTopLeftImage;

        /// <summary>
        /// manageEx - 上图片
        /// </summary>
        private static string panelTopImage;

        /// <summary>
        /// manageEx - 上右图片
        /// </summary>
        private static string panelTopRightImage;

        /// <summary>
        /// manageEx - 主图片
        /// </summary>
        private static string panelMainImage;

        /// <summary>
        /// manageEx - 下图片
        /// </summary>
        private static string panelBottomImage;

        /// <summary>
        /// manageEx - 下左图片
        /// </summary>
        private static string panelBottomLeftImage;

        /// <summary>
        /// manageEx - 下右图片
        /// </summary>
        private static string panelBottomRightImage;

        /// <summary>
        /// manageEx - 上左背景颜色
        /// </summary>
        private static System.Drawing.Color panelTopLeftColor;

        /// <summary>
        /// manageEx - 上背景颜色
        /// </summary>
        private static System.Drawing.Color panelTopColor;

        /// <summary>
        /// manageEx - 上右背景颜色
        /// </summary>
        private static System.Drawing.Color panelTopRightColor;

        /// <summary>
        /// manageEx - 主背景颜色
        /// </summary>
        private static System.Drawing.Color panelMainColor;

        /// <summary>
        /// manageEx - 下背景颜色
        /// </summary>
        private static System.Drawing.Color panelBottomColor;

        /// <summary>
        /// manageEx - 下左背景颜色
        /// </summary>
        private static System.Drawing.Color panelBottomLeftColor;

        /// <summary>
        /// manageEx - 下右背景颜色
        /// </summary>
        private static System.Drawing.Color panelBottomRightColor;

        /// <summary>
        /// manageEx - 上左宽度
        /// </summary>
        private static int panelTopLeftWidth;

        /// <summary>
        /// manageEx - 上左高度
        /// </summary>
        private static int panelTopLeftHeight;

        /// <summary>
        /// manageEx - 上右宽度
        /// </summary>
        private static int panelTopRightWidth;

        /// <summary>
        /// manageEx - 上右高度
        /// </summary>
        private static int panelTopRightHeight;

        /// <summary>
        /// manageEx - 上高度
        /// </summary>
        private static int panelTopHeight;

        /// <summary>
        /// manageEx - 下左宽度
        /// </summary>
        private static int panelBottomLeftWidth;

        /// <summary>
        /// manageEx - 下左高度
        /// </summary>
        private static int panelBottomLeftHeight;

        /// <summary>
        /// manageEx - 下右宽度
        /// </summary>
        private static int panelBottomRightWidth;

        /// <summary>
        /// manageEx - 下右高度
        /// </summary>
        private static int panelBottomRightHeight;

        /// <summary>
        /// manageEx - 下高度
        /// </summary>
        private static int panelBottomHeight;
        #endregion

        #region frmEdit.cs
        /// <summary>
        /// frmEdit - 上左图片
        /// </summary>
        private static string panelTopLeftImageEdit;

        /// <summary>
        /// frmEdit - 上图片
        /// </summary>
        private static string panelTopImageEdit;

        /// <summary>
        /// frmEdit - 上右图片
        /// </summary>
        private static string panelTopRightImageEdit;

        /// <summary>
        /// frmEdit - 主图片
        /// </summary>
        private static string panelMainImageEdit;

        /// <summary>
        /// frmEdit - 下图片
        /// </summary>
        private static string panelBottomImageEdit;

        /// <summary>
        /// frmEdit - 下左图片
        /// </summary>
        private static string panelBottomLeftImageEdit;

        /// <summary>
        /// frmEdit - 下右图片
        /// </summary>
        private static string panelBottomRightImageEdit;

        /// <summary>
        /// frmEdit - 上左背景颜色
        /// </summary>
        private static System.Drawing.Color panelTopLeftColorEdit;

        /// <summary>
        /// frmEdit - 上背景颜色
        /// </summary>
        private static System.Drawing.Color panelTopColorEdit;

        /// <summary>
        /// frmEdit - 上右背景颜色
        /// </summary>
        private static System.Drawing.Color panelTopRightColorEdit;

        /// <summary>
        /// frmEdit - 主背景颜色
        /// </summary>
        private static System.Drawing.Color panelMainColorEdit;

        /// <summary>
        /// frmEdit - 下背景颜色
        /// </summary>
        private static System.Drawing.Color panelBottomColorEdit;

        /// <summary>
        /// frmEdit - 下左背景颜色
        /// </summary>
        private static System.Drawing.Color panelBottomLeftColorEdit;

        /// <summary>
        /// frmEdit - 下右背景颜色
        /// </summary>
        private static System.Drawing.Color panelBottomRightColorEdit;

        /// <summary>
        /// frmEdit - 上左宽度
        /// </summary>
        private static int panelTopLeftWidthEdit;

        /// <summary>
        /// frmEdit - 上左高度
        /// </summary>
        private static int panelTopLeftHeightEdit;

        /// <summary>
        /// frmEdit - 上右宽度
        /// </summary>
        private static int panelTopRightWidthEdit;

        /// <summary>
        /// frmEdit - 上右高度
        /// </summary>
        private static int panelTopRightHeightEdit;

        /// <summary>
        /// frmEdit - 上高度
        /// </summary>
        private static int panelTopHeightEdit;

        /// <summary>
        /// frmEdit - 下左宽度
        /// </summary>
        private static int panelBottomLeftWidthEdit;

        /// <summary>
        /// frmEdit - 下左高度
        /// </summary>
        private static int panelBottomLeftHeightEdit;

        /// <summary>
        /// frmEdit - 下右宽度
        /// </summary>
        private static int panelBottomRightWidthEdit;

        /// <summary>
        /// frmEdit - 下右高度
        /// </summary>
        private static int panelBottomRightHeightEdit;

        /// <summary>
        /// frmEdit - 下高度
        /// </summary>
        private static int panelBottomHeightEdit;
        #endregion

        #region 只读显示颜色值
        /// <summary>
        /// 只读显示框背景颜色
        /// </summary>
        public static System.Drawing.Color rdOnlyBackColor = System.Drawing.Color.FromArgb(238, 237, 233);

        /// <summary>
        /// 只读显示框前景颜色
        /// </summary>
        public static System.Drawing.Color rdOnlyForeColor = System.Drawing.Color.Black;

        /// <summary>
        /// 锁定列背景颜色
        /// </summary>
        public static System.Drawing.Color LockColBgColor = System.Drawing.Color.FromArgb(238, 237, 233);

        /// <summary>
        /// 白色背景色
        /// </summary>
        public static System.Drawing.Color bgColor = System.Drawing.Color.White;
        #endregion

        #region DataGridView
        /// <summary>
        /// Style fields for WinForms grids, read by SetDataGridView. The entire* fields go to the
        /// grid itself, gc* to DefaultCellStyle and ch* to ColumnHeadersDefaultCellStyle. In each
        /// group Bg, Fr, Sb and Sf map to BackColor, ForeColor, SelectionBackColor and
        /// SelectionForeColor.
        /// </summary>
        private static System.Drawing.Color entireBgColor;

        private static System.Drawing.Color entireGdColor;

        /// <summary>
        /// Until startDataGridView runs, this holds the enum's zero value, which is
        /// BorderStyle.None, the same value the default setup assigns.
        /// </summary>
        private static System.Windows.Forms.BorderStyle entireBS;

        private static System.Drawing.Color gcBgColor;

        /// <summary>
        /// Holds a Font reference. SetDataGridView hands this same object to every grid it styles;
        /// it does not copy it.
        /// </summary>
        private static System.Drawing.Font gcFont;

        private static System.Drawing.Color gcFrColor;

        private static System.Drawing.Color gcSbColor;

        private static System.Drawing.Color gcSfColor;

        private static System.Drawing.Color chBgColor;

        private static System.Drawing.Font chFont;

        private static System.Drawing.Color chFrColor;

        private static System.Drawing.Color chSbColor;

        private static System.Drawing.Color chSfColor;

        /// <summary>
        /// These widths are public static and writable, so code anywhere can change them for every
        /// user without going through a StyleSet instance.
        /// </summary>
        public static int dgvWidth_Emb = 1014;

        public static int dgvWidth_Pop = 869;
        #endregion
        #endregion

        #region manageEx.cs
        /// <summary>
        /// manageEx - 上左图片
        /// </summary>
        public string PanelTopLeftImage
        {
            // Each property of the manageEx group reads and writes a static field. Setting it
            // through any instance changes the value every other instance and the static methods
            // see. startManageEx stores full paths built from Application.StartupPath plus an
            // images subfolder, so the values depend on the executable's folder; nothing here
            // checks that the file exists.
            get { return panelTopLeftImage; }
            set { panelTopLeftImage = value; }
        }

        /// <summary>
        /// manageEx - 上右图片
        /// </summary>
        public string PanelTopRightImage
        {
            get { return panelTopRightImage; }
            set { panelTopRightImage = value; }
        }

        /// <summary>
        /// manageEx - 上图片
        /// </summary>
        public string PanelTopImage
        {
            get { return panelTopImage; }
            set { panelTopImage = value; }
        }

        /// <summary>
        /// manageEx - 主图片
        /// </summary>
        public string PanelMainImage
        {
            get { return panelMainImage; }
            set { panelMainImage = value; }
        }

        /// <summary>
        /// manageEx - 下图片
        /// </summary>
        public string PanelBottomImage
        {
            get { return panelBottomImage; }
            set { panelBottomImage = value; }
        }

        /// <summary>
        /// manageEx - 下左图片
        /// </summary>
        public string PanelBottomLeftImage
        {
            get { return panelBottomLeftImage; }
            set { panelBottomLeftImage = value; }
        }

        /// <summary>
        /// manageEx - 下右图片
        /// </summary>
        public string PanelBottomRightImage
        {
            get { return panelBottomRightImage; }
            set { panelBottomRightImage = value; }
        }

        /// <summary>
        /// manageEx - 上左背景颜色
        /// </summary>
        public System.Drawing.Color PanelTopLeftColor
        {
            // The manageEx colour defaults all use the same grey, 238,237,233, which also matches
            // rdOnlyBackColor and LockColBgColor.
            get { return panelTopLeftColor; }
            set { panelTopLeftColor = value; }
        }

        /// <summary>
        /// manageEx - 上背景颜色
        /// </summary>
        public System.Drawing.Color PanelTopColor
        {
            get { return panelTopColor; }
            set { panelTopColor = value; }
        }

        /// <summary>
        /// manageEx - 上右背景颜色
        /// </summary>
        public System.Drawing.Color PanelTopRightColor
        {
            get { return panelTopRightColor; }
            set { panelTopRightColor = value; }
        }

        /// <summary>
        /// manageEx - 主背景颜色
        /// </summary>
        public System.Drawing.Color PanelMainColor
        {
            get { return panelMainColor; }
            set { panelMainColor = value; }
        }

        /// <summary>
        /// manageEx - 下背景颜色
        /// </summary>
        public System.Drawing.Color PanelBottomColor
        {
            get { return panelBottomColor; }
            set { panelBottomColor = value; }
        }

        /// <summary>
        /// manageEx - 下左背景颜色
        /// </summary>
        public System.Drawing.Color PanelBottomLeftColor
        {
            get { return panelBottomLeftColor; }
            set { panelBottomLeftColor = value; }
        }

        /// <summary>
        /// manageEx - 下右背景颜色
        /// </summary>
        public System.Drawing.Color PanelBottomRightColor
        {
            get { return panelBottomRightColor; }
            set { panelBottomRightColor = value; }
        }

        /// <summary>
        /// manageEx - 上左宽度
        /// </summary>
        public int PanelTopLeftWidth
        {
            // The sizes are plain ints with no range check. By default the top pieces are 47 high
            // and the bottom pieces 40, with corner widths of 45 and 29 at the top and 17 and 10
            // at the bottom.
            get { return panelTopLeftWidth; }
            set { panelTopLeftWidth = value; }
        }

        /// <summary>
        /// manageEx - 上左高度
        /// </summary>
        public int PanelTopLeftHeight
        {
            get { return panelTopLeftHeight; }
            set { panelTopLeftHeight = value; }
        }

        /// <summary>
        /// manageEx - 上右宽度
        /// </summary>
        public int PanelTopRightWidth
        {
            get { return panelTopRightWidth; }
            set { panelTopRightWidth = value; }
        }

        /// <summary>
        /// manageEx - 上右高度
        /// </summary>
        public int PanelTopRightHeight
        {
            get { return panelTopRightHeight; }
            set { panelTopRightHeight = value; }
        }

        /// <summary>
        /// manageEx - 上高度
        /// </summary>
        public int PanelTopHeight
        {
            get { return panelTopHeight; }
            set { panelTopHeight = value; }
        }

        /// <summary>
        /// manageEx - 下左宽度
        /// </summary>
        public int PanelBottomLeftWidth
        {
            get { return panelBottomLeftWidth; }
            set { panelBottomLeftWidth = value; }
        }

        /// <summary>
        /// manageEx - 下左高度
        /// </summary>
        public int PanelBottomLeftHeight
        {
            get { return panelBottomLeftHeight; }
            set { panelBottomLeftHeight = value; }
        }

        /// <summary>
        /// manageEx - 下右宽度
        /// </summary>
        public int PanelBottomRightWidth
        {
            get { return panelBottomRightWidth; }
            set { panelBottomRightWidth = value; }
        }

        /// <summary>
        /// manageEx - 下右高度
        /// </summary>
        public int PanelBottomRightHeight
        {
            get { return panelBottomRightHeight; }
            set { panelBottomRightHeight = value; }
        }

        /// <summary>
        /// manageEx - 下高度
        /// </summary>
        public int PanelBottomHeight
        {
            get { return panelBottomHeight; }
            set { panelBottomHeight = value; }
        }
        #endregion

        #region frmEdit.cs
        /// <summary>
        /// frmEdit - 上左图片
        /// </summary>
        public string PanelTopLeftImageEdit
        {
            // The frmEdit group mirrors manageEx but uses its own static fields, so changing one
            // group never alters the other. startfrmEdit gives the two groups the same sizes,
            // colours and file names.
            get { return panelTopLeftImageEdit; }
            set { panelTopLeftImageEdit = value; }
        }

        /// <summary>
        /// frmEdit - 上右图片
        /// </summary>
        public string PanelTopRightImageEdit
        {
            get { return panelTopRightImageEdit; }
            set { panelTopRightImageEdit = value; }
        }

        /// <summary>
        /// frmEdit - 上图片
        /// </summary>
        public string PanelTopImageEdit
        {
            get { return panelTopImageEdit; }
            set { panelTopImageEdit = value; }
        }

        /// <summary>
        /// frmEdit - 主图片
        /// </summary>
        public string PanelMainImageEdit
        {
            get { return panelMainImageEdit; }
            set { panelMainImageEdit = value; }
        }

        /// <summary>
        /// frmEdit - 下图片
        /// </summary>
        public string PanelBottomImageEdit
        {
            get { return panelBottomImageEdit; }
            set { panelBottomImageEdit = value; }
        }

        /// <summary>
        /// frmEdit - 下左图片
        /// </summary>
        public string PanelBottomLeftImageEdit
        {
            get { return panelBottomLeftImageEdit; }
            set { panelBottomLeftImageEdit = value; }
        }

        /// <summary>
        /// frmEdit - 下右图片
        /// </summary>
        public string PanelBottomRightImageEdit
        {
            get { return panelBottomRightImageEdit; }
            set { panelBottomRightImageEdit = value; }
        }

        /// <summary>
        /// frmEdit - 上左背景颜色
        /// </summary>
        public System.Drawing.Color PanelTopLeftColorEdit
        {
            // Like every frmEdit colour, this starts as the shared grey and is independent of the
            // matching manageEx field.
            get { return panelTopLeftColorEdit; }
            set { panelTopLeftColorEdit = value; }
        }

        /// <summary>
        /// frmEdit - 上背景颜色
        /// </summary>
        public System.Drawing.Color PanelTopColorEdit
        {
            get { return panelTopColorEdit; }
            set { panelTopColorEdit = value; }
        }

        /// <summary>
        /// frmEdit - 上右背景颜色
        /// </summary>
        public System.Drawing.Color PanelTopRightColorEdit
        {
            get { return panelTopRightColorEdit; }
            set { panelTopRightColorEdit = value; }
        }

        /// <summary>
        /// frmEdit - 主背景颜色
        /// </summary>
        public System.Drawing.Color PanelMainColorEdit
        {
            get { return panelMainColorEdit; }
            set { panelMainColorEdit = value; }
        }

        /// <summary>
        /// frmEdit - 下背景颜色
        /// </summary>
        public System.Drawing.Color PanelBottomColorEdit
        {
            get { return panelBottomColorEdit; }
            set { panelBottomColorEdit = value; }
        }

        /// <summary>
        /// frmEdit - 下左背景颜色
        /// </summary>
        public System.Drawing.Color PanelBottomLeftColorEdit
        {
            get { return panelBottomLeftColorEdit; }
            set { panelBottomLeftColorEdit = value; }
        }

        /// <summary>
        /// frmEdit - 下右背景颜色
        /// </summary>
        public System.Drawing.Color PanelBottomRightColorEdit
        {
            get { return panelBottomRightColorEdit; }
            set { panelBottomRightColorEdit = value; }
        }

        /// <summary>
        /// frmEdit - 上左宽度
        /// </summary>
        public int PanelTopLeftWidthEdit
        {
            get { return panelTopLeftWidthEdit; }
            set { panelTopLeftWidthEdit = value; }
        }

        /// <summary>
        /// frmEdit - 上左高度
        /// </summary>
        public int PanelTopLeftHeightEdit
        {
            get { return panelTopLeftHeightEdit; }
            set { panelTopLeftHeightEdit = value; }
        }

        /// <summary>
        /// frmEdit - 上右宽度
        /// </summary>
        public int PanelTopRightWidthEdit
        {
            get { return panelTopRightWidthEdit; }
            set { panelTopRightWidthEdit = value; }
        }

        /// <summary>
        /// frmEdit - 上右高度
        /// </summary>
        public int PanelTopRightHeightEdit
        {
            get { return panelTopRightHeightEdit; }
            set { panelTopRightHeightEdit = value; }
        }

        /// <summary>
        /// frmEdit - 上高度
        /// </summary>
        public int PanelTopHeightEdit
        {
            // The top-strip height for frmEdit; its default of 47 equals the corner heights, so
            // the three top pieces line up.
            get { return panelTopHeightEdit; }
            set { panelTopHeightEdit = value; }
        }

        /// <summary>
        /// frmEdit - 下左宽度
        /// </summary>
        public int PanelBottomLeftWidthEdit
        {
            get { return panelBottomLeftWidthEdit; }
            set { panelBottomLeftWidthEdit = value; }
        }

        /// <summary>
        /// frmEdit - 下左高度
        /// </summary>
        public int PanelBottomLeftHeightEdit
        {
            get { return panelBottomLeftHeightEdit; }
            set { panelBottomLeftHeightEdit = value; }
        }

        /// <summary>
        /// frmEdit - 下右宽度
        /// </summary>
        public int PanelBottomRightWidthEdit
        {
            get { return panelBottomRightWidthEdit; }
            set { panelBottomRightWidthEdit = value; }
        }

        /// <summary>
        /// frmEdit - 下右高度
        /// </summary>
        public int PanelBottomRightHeightEdit
        {
            get { return panelBottomRightHeightEdit; }
            set { panelBottomRightHeightEdit = value; }
        }

        /// <summary>
        /// frmEdit - 下高度
        /// </summary>
        public int PanelBottomHeightEdit
        {
            get { return panelBottomHeightEdit; }
            set { panelBottomHeightEdit = value; }
        }
        #endregion

        #region DataGridView
        /// <summary>
        /// The grid properties below also write static fields. A change here affects the next
        /// SetDataGridView call for any grid, not just grids tied to this instance.
        /// </summary>
        public System.Drawing.Color EntireBgColor
        {
            get { return entireBgColor; }
            set { entireBgColor = value; }
        }

        public System.Drawing.Color EntireGdColor
        {
            get { return entireGdColor; }
            set { entireGdColor = value; }
        }

        /// <summary>
        /// Uses the WinForms BorderStyle enum, so the value can be passed straight to
        /// DataGridView.BorderStyle.
        /// </summary>
        public System.Windows.Forms.BorderStyle EntireBS
        {
            get { return entireBS; }
            set { entireBS = value; }
        }

        public System.Drawing.Color GcBgColor
        {
            get { return gcBgColor; }
            set { gcBgColor = value; }
        }

        /// <summary>
        /// Each parameterless construction replaces this with a new Font, 宋体 at 9pt. Grids styled
        /// earlier keep the Font object they were given.
        /// </summary>
        public System.Drawing.Font GcFont
        {
            get { return gcFont; }
            set { gcFont = value; }
        }

        public System.Drawing.Color GcFrColor
        {
            get { return gcFrColor; }
            set { gcFrColor = value; }
        }

        /// <summary>
        /// Defaults to the wheat-coloured 245,222,179 behind selected cells, paired with the dark
        /// text colour in GcSfColor.
        /// </summary>
        public System.Drawing.Color GcSbColor
        {
            get { return gcSbColor; }
            set { gcSbColor = value; }
        }

        public System.Drawing.Color GcSfColor
        {
            get { return gcSfColor; }
            set { gcSfColor = value; }
        }

        public System.Drawing.Color ChBgColor
        {
            get { return chBgColor; }
            set { chBgColor = value; }
        }

        public System.Drawing.Font ChFont
        {
            get { return chFont; }
            set { chFont = value; }
        }

        public System.Drawing.Color ChFrColor
        {
            get { return chFrColor; }
            set { chFrColor = value; }
        }

        public System.Drawing.Color ChSbColor
        {
            get { return chSbColor; }
            set { chSbColor = value; }
        }

        /// <summary>
        /// With ChSbColor this sets how a selected column header is drawn; by default that is white
        /// text on blue.
        /// </summary>
        public System.Drawing.Color ChSfColor
        {
            get { return chSfColor; }
            set { chSfColor = value; }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// StyleSet
        /// </summary>
        public StyleSet()
        {
            // Every new StyleSet resets all shared values to these defaults, overwriting any
            // earlier property changes. The three setup methods write separate fields, so their
            // order does not change the result.
            startDataGridView();
            startManageEx();
            startfrmEdit();
        }

        /// <summary>
        /// Runs none of the setup methods, so the shared values stay as they are. If no
        /// parameterless StyleSet has been built yet, they are still zero, Color.Empty or null.
        /// </summary>
        public StyleSet(string filePath)
        {
            
        }
        #endregion

        #region 设置manageEx.cs中属性

        /// <summary>
        /// 设置manageEx.cs中属性
        /// </summary>
        private void startManageEx()
        {
            #region 左上.图片
            // 左上.高度
            PanelTopLeftHeight = 47;

            // 左上.宽度
            PanelTopLeftWidth = 45;

            // 左上.背景颜色
            PanelTopLeftColor = System.Drawing.Color.FromArgb(238, 237, 233);

            // 左上.图片
            PanelTopLeftImage = System.Windows.Forms.Application.StartupPath + "\\images\\t_01_001.gif";
            #endregion

            #region 右上.图片
            // 右上.高度
            PanelTopRightHeight = 47;

            // 右上.宽度
            PanelTopRightWidth = 29;

            // 右上.背景颜色
            PanelTopRightColor = System.Drawing.Color.FromArgb(238, 237, 233);

            // 右上.图片
            PanelTopRightImage = System.Windows.Forms.Application.StartupPath + "\\images\\t_01_bg.gif";
            #endregion

            #region 上.图片
            // 上.高度
            PanelTopHeight = 47;

            // 上.背景颜色
            PanelTopColor = System.Drawing.Color.FromArgb(238, 237, 233);

            // 上.图片
            PanelTopImage = System.Windows.Forms.Application.StartupPath + "\\images\\t_01_bg.gif";
            #endregion

            #region 主要区域
            // 主要区域.背景颜色
            PanelMainColor = System.Drawing.Color.FromArgb(238, 237, 233);
            #endregion

            #region 左下图片
            // 左下.高度
            PanelBottomLeftHeight = 40;

            // 左下.宽度
            PanelBottomLeftWidth = 17;

            // 左下.背景颜色
            PanelBottomLeftColor = System.Drawing.Color.FromArgb(238, 237, 233);

            // 左下.图片
            PanelBottomLeftImage = System.Windows.Forms.Application.StartupPath + "\\images\\t_03_001.gif";
            #endregion

            #region 右下.图片
            // 右下.高度
            PanelBottomRightHeight = 40;

            // 右下.宽度
            PanelBottomRightWidth = 10;

            // 右下.背景颜色
            PanelBottomRightColor = System.Drawing.Color.FromArgb(238, 237, 233);

            // 右下.图片
            PanelBottomRightImage = System.Windows.Forms.Application.StartupPath + "\\images\\t_03_002.gif";
            #endregion

            #region 下.图片
            // 下.高度
            PanelBottomHeight = 40;

            // 下.背景颜色
            PanelBottomColor = System.Drawing.Color.FromArgb(238, 237, 233);

            // 下.图片
            PanelBottomImage = System.Windows.Forms.Application.StartupPath + "\\images\\t_03_bg.gif";
            #endregion
        }
        #endregion

        #region 设置frmEdit.cs中属性
        /// <summary>
        /// 设置frmEdit.cs中属性
        /// </summary>
        private void startfrmEdit()
        {
            // 左上.高度
            PanelTopLeftHeightEdit = 47;

            // 左上.宽度
            PanelTopLeftWidthEdit = 45;

            // 左上.背景颜色
            PanelTopLeftColorEdit = System.Drawing.Color.FromArgb(238, 237, 233);

            // 左上.图片
            PanelTopLeftImageEdit = System.Windows.Forms.Application.StartupPath + "\\Images\\t_01_001.gif";

            // 右上.高度
            PanelTopRightHeightEdit = 47;

            // 右上.宽度
            PanelTopRightWidthEdit = 29;

            // 右上.背景颜色
            PanelTopRightColorEdit = System.Drawing.Color.FromArgb(238, 237, 233);

            // 右上.图片
            PanelTopRightImageEdit = System.Windows.Forms.Application.StartupPath + "\\Images\\t_01_bg.gif";

            // 上.高度
            PanelTopHeightEdit = 47;

            // 上.背景颜色
            PanelTopColorEdit = System.Drawing.Color.FromArgb(238, 237, 233);

            // 上.图片
            PanelTopImageEdit = System.Windows.Forms.Application.StartupPath + "\\Images\\t_01_bg.gif";

            // 主要区域.背景颜色
            PanelMainColorEdit = System.Drawing.Color.FromArgb(238, 237, 233);

            // 左下.高度
            PanelBottomLeftHeightEdit = 40;

            // 左下.宽度
            PanelBottomLeftWidthEdit = 17;

            // 左下.背景颜色
            PanelBottomLeftColorEdit = System.Drawing.Color.FromArgb(238, 237, 233);

            // 左下.图片
            PanelBottomLeftImageEdit = System.Windows.Forms.Application.StartupPath + "\\Images\\t_03_001.gif";

            // 右下.高度
            PanelBottomRightHeightEdit = 40;

            // 右下.宽度
            PanelBottomRightWidthEdit = 10;

            // 右下.背景颜色
            PanelBottomRightColorEdit = System.Drawing.Color.FromArgb(238, 237, 233);

            // 右下.图片
            PanelBottomRightImageEdit = System.Windows.Forms.Application.StartupPath + "\\Images\\t_03_002.gif";

            // 下.高度
            PanelBottomHeightEdit = 40;

            // 下.背景颜色
            PanelBottomColorEdit = System.Drawing.Color.FromArgb(238, 237, 233);

            // 下.图片
            PanelBottomImageEdit = System.Windows.Forms.Application.StartupPath + "\\Images\\t_03_bg.gif";
        }
        #endregion

        #region 设置DataGridView中属性
        /// <summary>
        /// 设置DataGridView中属性
        /// </summary>
        private void startDataGridView()
        {
            // Entire - 背景色
            EntireBgColor = System.Drawing.Color.White;

            // Entire - 边框样式
            EntireBS = System.Windows.Forms.BorderStyle.None;

            // Entire - 行线颜色
            EntireGdColor = System.Drawing.Color.LightGray;

            // Cell    - 背景色
            GcBgColor = System.Drawing.Color.White;

            // Cell   - 字体颜色
            GcFrColor = System.Drawing.Color.Black;

            // Cell    - 字体
            GcFont = new System.Drawing.Font("宋体", 9.0F);

            // Cell   - 选中行背景色
            GcSbColor = System.Drawing.Color.FromArgb(245, 222, 179);

            // Cell   - 选中行前景色
            GcSfColor = System.Drawing.Color.FromArgb(72, 61, 139);

            // Column - 背景色
            ChBgColor = System.Drawing.Color.FromArgb(226, 226, 226);

            // Column - 字体
            ChFont = new System.Drawing.Font("宋体", 9.0F);

            // Column - 字体颜色
            ChFrColor = System.Drawing.Color.Black;

            // Column - 选中列背景色
            ChSbColor = System.Drawing.Color.Blue;

            // Column - 选中列前景色
            ChSfColor = System.Drawing.Color.White;
        }
        #endregion

        #region SetDataGridView
        /// <summary>
        /// SetDataGridView
        /// </summary>
        public static void SetDataGridView(System.Windows.Forms.DataGridView dgvOut)
        {
            // Reads the static fields directly, so the values come from the most recent StyleSet
            // setup or property change. A null grid is skipped without any change or error.
            if (dgvOut != null && dgvOut != null)
            {
                /* 整体样式设置start */

                // 背景色
                dgvOut.BackgroundColor = entireBgColor;

                // 边框样式
                dgvOut.BorderStyle = entireBS;

                // GridColor is the colour of the lines drawn between cells; the default setup
                // makes them light grey.
                dgvOut.GridColor = entireGdColor;

                /* 整体样式设置end */


                /* 内容样式设置start */

                // 背景颜色
                dgvOut.DefaultCellStyle.BackColor = gcBgColor;

                // 字体颜色
                dgvOut.DefaultCellStyle.ForeColor = gcFrColor;

                //  字体
                dgvOut.DefaultCellStyle.Font = gcFont;

                // 选中行背景颜色
                dgvOut.DefaultCellStyle.SelectionBackColor = gcSbColor;

                // 选中行前景颜色
                dgvOut.DefaultCellStyle.SelectionForeColor = gcSfColor;

                /* 内容样式设置end */
                

                /* 列样式设置start */

                // 背景颜色
                dgvOut.ColumnHeadersDefaultCellStyle.BackColor = chBgColor;
                
                // 字体
                dgvOut.ColumnHeadersDefaultCellStyle.Font = chFont; 

                // 字体颜色
                dgvOut.ColumnHeadersDefaultCellStyle.ForeColor = chFrColor;

                // 选中列背景色
                dgvOut.ColumnHeadersDefaultCellStyle.SelectionBackColor = chSbColor;

                // 选中列前景色
                dgvOut.ColumnHeadersDefaultCellStyle.SelectionForeColor = chSfColor;

                // 列高度变化模式
                dgvOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;

                // 列高度
                dgvOut.ColumnHeadersHeight = 30;

                /* 列样式设置end */
            }
        }
        #endregion

        #region TextBox文本框使用设置
        /// <summary>
        /// 文本框是否启用
        /// </summary>
        public static void setTextBoxEnabled(bool EnableFlag, System.Windows.Forms.TextBox textBox)
        {
            // The box stays Enabled whatever the flag. With EnableFlag false it becomes read-only
            // and drops out of the Tab order, but it is not disabled, so its text keeps the given
            // ForeColor and stays selectable.
            textBox.Enabled = true;
            textBox.ReadOnly = !EnableFlag;
            textBox.TabStop = EnableFlag;
            // The read-only colour pair is applied for both flag values. Only RdOnlyColor gives
            // editable boxes their white background.
            textBox.BackColor = rdOnlyBackColor;
            textBox.ForeColor = rdOnlyForeColor;
        }

        /// <summary>
        ///  框体
        /// </summary>
        /// <param name="frm">窗体</param>
        public static void SetRdOnlyColor(System.Windows.Forms.Form frm)
        {
            // Only the form's direct children are checked here. Controls that are not TabControls
            // pass to RdOnlyColor, which recolours their descendants but not the control itself. A
            // TextBox placed straight on the form is therefore left as it is.
            foreach (System.Windows.Forms.Control obj in frm.Controls)
            {
                if (((obj is System.Windows.Forms.TabControl)))
                {
                    // The cast makes the TabControl overload run, so only the selected page of a
                    // top-level TabControl is recoloured.
                    SetRdOnlyColor((System.Windows.Forms.TabControl)obj);
                }
                else
                {
                    RdOnlyColor(obj);
                }
            }
        }

        /// <summary>
        /// 对他们的子组件进行修改
        /// </summary>
        /// <param name="parentPnlOrGrp">父Panel或Group</param>
        private static void RdOnlyColor(System.Windows.Forms.Control parentPnlOrGrp)
        {
            // Recursion stops at controls with no children.
            if (parentPnlOrGrp.Controls.Count != 0)
            {
                foreach (System.Windows.Forms.Control obj in parentPnlOrGrp.Controls)
                {
                    // Every TextBox at any depth is handled. A read-only box gets the grey
                    // background and black text; an editable one gets a white background, and its
                    // ForeColor is left unchanged.
                    if (obj is System.Windows.Forms.TextBox)
                    {
                        System.Windows.Forms.TextBox textBoxObj = (System.Windows.Forms.TextBox)obj;
                        if (textBoxObj.ReadOnly)
                        {
                            textBoxObj.BackColor = rdOnlyBackColor;
                            textBoxObj.ForeColor = rdOnlyForeColor;
                        }
                        else
                        {
                            textBoxObj.BackColor = System.Drawing.Color.White; //底色同一白色背景
                        }
                    }
                    // Recurses into every child, TextBoxes included. A TabControl nested inside a
                    // panel comes through this path rather than the TabControl overload, so all of
                    // its pages are recoloured, not just the selected one.
                    RdOnlyColor(obj);
                }
            }
        }

        /// <summary>
        /// 只读显示框灰底
        /// </summary>
        /// <param name="TabC">表页</param>
        public static void SetRdOnlyColor(System.Windows.Forms.TabControl TabC)
        {
            // Pages other than the selected one keep their colours until this runs again with them
            // selected.
            foreach (System.Windows.Forms.Control obj in TabC.Controls)
            {
                // With no pages, SelectedTab is null and matches no page, so nothing is
                // recoloured.
                if ((obj is System.Windows.Forms.TabPage) && ((System.Windows.Forms.TabPage)TabC.SelectedTab == (System.Windows.Forms.TabPage)obj))
                {
                    // The selected page goes through the general recursion, so nested panels and
                    // group boxes on it are covered too.
                    RdOnlyColor(obj);
                }
            }
        }
        #endregion
    }
    #endregion

    }
