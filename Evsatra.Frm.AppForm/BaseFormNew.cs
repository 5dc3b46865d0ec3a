using System;
using System.Windows.Forms;

namespace Evsatra.Frm.AppForm
{
    /// <summary>
    /// 窗体基类：runs AfterFormClosedAction once the form has closed.
    /// </summary>
    public class BaseFormNew : Form
    {
        /// <summary>
        /// 窗体关闭后执行
        /// </summary>
        public Action AfterFormClosedAction { get; set; }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (AfterFormClosedAction != null)
            {
                AfterFormClosedAction();
            }
        }
    }
}
