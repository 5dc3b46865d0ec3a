using System.Windows.Forms;

namespace Evsatra.Common.UserDataCrl.QueryUser
{
    /// <summary>
    /// 选择用户 (053 UcRetailManageList: the splitter and checker of a retail split): the user list of
    /// frmQueryUser, handing back the chosen grid row (its ID and UserName cells) in user.
    /// </summary>
    public class SelectUser : frmQueryUser
    {
        /// <summary>
        /// 选中的用户行, null until a user is chosen
        /// </summary>
        public DataGridViewRow user
        {
            get
            {
                DataGridView grid = (DataGridView)this.Controls.Find("dgvExUser", true)[0];
                return this.Model == null ? null : grid.CurrentRow;
            }
        }
    }
}
