using System;

namespace Evsatra.Frm.BaseInfoForm.Loading
{
    /// <summary>
    /// A window that does a long start-up job while FrmLoading shows its progress: it reports each step
    /// through the action FrmLoading hands it (message, progress value). 002's frmLogin is one.
    /// </summary>
    public interface IFormLoading
    {
        void SetLoadingData(Action<string, int> action);
    }
}
