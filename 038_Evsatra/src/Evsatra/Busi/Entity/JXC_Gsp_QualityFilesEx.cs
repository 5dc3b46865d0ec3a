/*
 * Extends JXC_Gsp_QualityFiles with product columns for name, form, category, specification,
 * validity in months, approval number and standard. The subclass adds only storage, so an instance
 * carries all base fields plus these seven.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// JXC_Gsp_QualityFilesEx£¬排除跟药品档案表相同的字段
    /// </summary>
    public class JXC_Gsp_QualityFilesEx : JXC_Gsp_QualityFiles
    {
        private string _productname;
        private string _doestype;
        private string _category;
        private string _style;
        /// <summary>
        /// An int that starts at 0. Nothing here checks that it is positive or relates it to any
        /// date field.
        /// </summary>
        private int _usemonth;
        /// <summary>
        /// Unrelated to the ApvNo in JXC_Gsp_MTList. Each class stores its own copy.
        /// </summary>
        private string _apvno;
        /// <summary>
        /// Free text, null by default. Nothing here validates it against the base quality fields.
        /// </summary>
        private string _qltystandard;

        /// <summary>
        /// 通用名
        /// </summary>
        public string ProductName
        {
            get { return _productname; }
            set { _productname = value; }
        }

        /// <summary>
        /// 剂型
        /// </summary>
        public string DoesType
        {
            get { return _doestype; }
            set { _doestype = value; }
        }

        /// <summary>
        /// 类别
        /// </summary>
        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        /// <summary>
        /// 规格
        /// </summary>
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        /// <summary>
        /// 有效期
        /// </summary>
        public int UseMonth
        {
            get { return _usemonth; }
            set { _usemonth = value; }
        }

        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }

        /// <summary>
        /// 质量标准
        /// </summary>
        public string QltyStandard
        {
            get { return _qltystandard; }
            set { _qltystandard = value; }
        }
    }
}
