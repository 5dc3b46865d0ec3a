/*
 * Gives callers the current corporation code, null when CorpInfo is unset, and a way to close the
 * Form passed to the constructor.
 */
namespace Evsatra.Common.UserDataCrl.General
{
    public class WinCallbackObjectForJs
    {
        private System.Windows.Forms.Form window;
        public WinCallbackObjectForJs(System.Windows.Forms.Form window)
        {
            this.window = window;
        }

        public string getregcode() {
            return SysCommon.Global.GetInstance().CorpInfo?.CorpCode;
        }
        public void closefrm()
        {
            window?.Dispose();
            window.Close();
        }
    }
}
