/*
 * Holds one shortcut-key binding record: which page (by ID and name) a key ID applies to, plus
 * control and method names kept as plain strings with no behaviour of their own.
 */
namespace Evsatra.Frm.AppSale.BaseClass
{
    public class PageKey
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 页面ID
        /// </summary>
        public int PageID { get; set; }
        /// <summary>
        /// 页面名称
        /// </summary>
        public string PageName { get; set; }
        /// <summary>
        /// 快捷键ID
        /// </summary>
        public int KeyID { get; set; }
        /// <summary>
        /// 获取焦点控件名称
        /// </summary>
        public string FocusControlName { get; set; }
        /// <summary>
        /// 方法名称
        /// </summary>
        public string MethodName { get; set; }
    }
}
