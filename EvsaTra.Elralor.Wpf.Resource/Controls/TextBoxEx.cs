using System.Windows.Controls;

namespace EvsaTra.Elralor.Wpf.Resource.Controls
{
    /// <summary>
    /// 查询条件输入框
    /// </summary>
    public class TextBoxEx : TextBox
    {
    }
}
