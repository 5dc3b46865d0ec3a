using System.Windows.Controls;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 树状目录药品
    /// </summary>
    public class CategoryDrug<T>
    {
        /// <summary>
        /// 药品信息
        /// </summary>
        public T DrugValue { get; set; }

        /// <summary>
        /// 树状菜单
        /// </summary>
        public TreeViewItem TVI { get; set; }
        /// <summary>
        /// 标识（结果预留使用）
        /// </summary>
        public int Falg { get; set; }
    }
}
