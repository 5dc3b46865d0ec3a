/*
 * Empties the form's caption once it has closed. This is part of frmNearPeriodAndInventoryWarn,
 * which derives from frmManage.
 */
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using DevExpress.XtraGrid.Columns;
using Evsatra.Common.SysCommon;
using DevExpress.Utils;
using Evsatra.Base.UserCrl;


namespace Evsatra.Common.UserDataCrl.NearPeriodAndInventoryWarn
{
    public partial class frmNearPeriodAndInventoryWarn : frmManage
    {
        #region 窗体
        private void frmNearPeriodAndInventoryWarn_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Text = "";
        }

        #endregion
    }
}
