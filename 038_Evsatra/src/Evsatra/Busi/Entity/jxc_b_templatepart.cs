/*
 * Describes one node of a print template: the template it belongs to (by TName), its own name and
 * content, a text length, its line and offset in the layout, and a style flag. Properties are
 * plain field accessors. Nothing here checks that TName matches an existing template or that Line
 * and LinePosition are non-negative.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 模版节点表
    /// </summary>
    public class jxc_b_templatepart
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public jxc_b_templatepart() { }
        private int _id;
        private string _tname;
        private string _tpname;
        private string _tpcontent;
        private int _words;
        /// <summary>
        /// Line and LinePosition default to 0 and are kept as given; placing the node is left to
        /// whatever reads them.
        /// </summary>
        private int _line;
        private int _lineposition;
        /// <summary>
        /// A bool, so only two style states fit; no code in this class gives either state a
        /// meaning.
        /// </summary>
        private bool _tpstyle;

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
        /// 节点名称
        /// </summary>
        public string TPName
        {
            set { _tpname = value; }
            get { return _tpname; }
        }

        /// <summary>
        /// 节点名称
        /// </summary>
        public string TPContent
        {
            set { _tpcontent = value; }
            get { return _tpcontent; }
        }

        /// <summary>
        /// 文本长度
        /// </summary>
        public int Words
        {
            set { _words = value; }
            get { return _words; }
        }

        /// <summary>
        /// 行数
        /// </summary>
        public int Line
        {
            set { _line = value; }
            get { return _line; }
        }

        /// <summary>
        /// 行偏移
        /// </summary>
        public int LinePosition
        {
            set { _lineposition = value; }
            get { return _lineposition; }
        }

        public bool TPStyle
        {
            set { _tpstyle = value; }
            get { return _tpstyle; }
        }
    }
}
