using System.ComponentModel;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.BaseCrl
{
    /// <summary>
    /// 文本框：the screens' text box, built by the designers with their component container.
    /// </summary>
    public class TextBoxEx : TextBox
    {
        public TextBoxEx()
        {
        }

        public TextBoxEx(IContainer container)
        {
            container.Add(this);
        }
    }
}
