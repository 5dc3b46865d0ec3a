/*
 * Passes member operations from the sale form to new Busi_BaseInfo or Busi_Trd instances and
 * returns their results unchanged.
 */
using System.Data;
using System.Windows.Forms;
using Evsatra.Busi.Entity;



namespace Evsatra.Frm.AppSale
{
    partial class frmSaleMainService
    {
        /// <summary>
        /// 新增会员
        /// </summary>
        public int AddMember(JXC_B_Member member)
        {
            return new Busi_BaseInfo().AddMember(member);
        }


        /// <summary>
        /// 获取会员等级
        /// </summary>
        public DataTable GetMemberLevel() {

            return new Busi_Trd().GetMemberLevel();
        }

        /// <summary>
        /// All four search arguments pass straight through to Busi_Trd; this class adds no
        /// filtering or limits of its own.
        /// </summary>
        public DataTable GetMemberInfoByCodeOrName(string strPopedomNo, string waitInfo, int maxRecord, int dataSearchMode)
        {
            return new Busi_Trd().GetMemberInfoByCodeOrName(strPopedomNo, waitInfo, maxRecord, dataSearchMode);
        }
    }
}
