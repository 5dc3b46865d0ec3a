/*
 * Lets callers show a message box, open an FrmUrlDetail window, and read the current corporation
 * code, which is null when CorpInfo is unset.
 */
using System;
using System.Windows.Forms;

namespace Evsatra.Common.UserDataCrl.General
{
    public class CallbackObjectForJs
    {
        private UserControl win;
        public CallbackObjectForJs(UserControl window)
        {
            win = window;
        }
        public void showMessage(string msg)
        {
            MessageBox.Show(msg);
        }

        public void openfrm(string url, string title = "详细信息",int width =800 ,int height = 600) {
            // Invoke runs the form creation on the thread that owns win and waits until it
            // finishes.
            win.Invoke(new Action(() => {
                FrmUrlDetail f = new FrmUrlDetail(url,title,width,height);
                f.Show();
            }));
        }

        public string getregcode() {
            return SysCommon.Global.GetInstance().CorpInfo?.CorpCode;
        }
    }
}
