/*
 * Describes one print template by name, with its widths, a head or tail placement code, a
 * character count, and flags for the initial template and multi-label printing. Its nodes are
 * stored as jxc_b_templatepart objects that are linked only by the shared TName string, not by an
 * object reference. Properties are plain field accessors with no checks.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 打印模版表
    /// </summary>
    public class jxc_b_template
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public jxc_b_template() { }
        private int _id;
        private string _tname;
        /// <summary>
        /// Width and TWidth are independent decimals; neither is computed from the other or from
        /// the nodes.
        /// </summary>
        private decimal _width;
        private decimal _twidth;
        private int _leftright;
        private int _words;
        /// <summary>
        /// Both flags default to false on a new instance.
        /// </summary>
        private bool _isinitial;
        private bool _ismultilabel;

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// 模版名称
        /// </summary>
        public string TName
        {
            set { _tname = value; }
            get { return _tname; }
        }

        /// <summary>
        /// 宽度
        /// </summary>
        public decimal Width
        {
            set { _width = value; }
            get { return _width; }
        }

        /// <summary>
        /// 总控件宽度
        /// </summary>
        public decimal TWidth
        {
            set { _twidth = value; }
            get { return _twidth; }
        }

        /// <summary>
        /// 1头部 2尾部
        /// </summary>
        public int LeftRight
        {
            // Only the codes 1 and 2 are described, but any int is accepted and stored.
            set { _leftright = value; }
            get { return _leftright; }
        }

        /// <summary>
        /// 几个字节
        /// </summary>
        public int Words
        {
            set { _words = value; }
            get { return _words; }
        }

        /// <summary>
        /// 是否初始模版
        /// </summary>
        public bool IsInitial
        {
            set { _isinitial = value; }
            get { return _isinitial; }
        }
        /// <summary>
        /// 标签模板是否支持多打
        /// </summary>
        public bool IsMultiLabel
        {
            set { _ismultilabel = value; }
            get { return _ismultilabel; }
        }
    }
}
