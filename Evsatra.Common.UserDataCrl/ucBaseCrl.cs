using System.ComponentModel;

namespace Evsatra.Common.UserDataCrl.ucBaseCrl
{
    // The screens' designers name this assembly's copies of the base controls; they are the
    // Evsatra.Base.UserCrl.BaseCrl controls under this namespace.
    public class ComboBoxEx : Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx
    {
        public ComboBoxEx() { }
        public ComboBoxEx(IContainer container) : base(container) { }
    }

    public class DataGridViewEx : Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx
    {
        public DataGridViewEx() { }
        public DataGridViewEx(IContainer container) : base(container) { }
    }

    public class TextBoxEx : Evsatra.Base.UserCrl.BaseCrl.TextBoxEx
    {
        public TextBoxEx() { }
        public TextBoxEx(IContainer container) : base(container) { }
    }

    public class TimeSpan : Evsatra.Base.UserCrl.BaseCrl.TimeSpan { }

    public class WinFormPager : Evsatra.Base.UserCrl.BaseCrl.WinFormPager { }
}
