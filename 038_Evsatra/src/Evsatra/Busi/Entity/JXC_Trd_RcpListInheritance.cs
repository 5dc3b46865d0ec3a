/*
 * Extends the prescription line with ApvNo, DeployID and DeployName. Everything else, including
 * the ID set through CommonUtil.CreateGUID at construction, comes from JXC_Trd_RcpList, so an
 * instance can be passed wherever that base type is expected.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 处方明细
    /// </summary>
    public class JXC_Trd_RcpListInheritance : JXC_Trd_RcpList
	{
        private string _apvno;
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }
        private int? _deployID;
        /// <summary>
        /// 导药台Id
        /// </summary>
        public int? DeployID
        {
            get { return _deployID; }
            set { _deployID = value; }
        }
        private string _deployName;
        /// <summary>
        /// 导药台名称
        /// </summary>
        public string DeployName
        {
            get { return _deployName; }
            set { _deployName = value; }
        }

	}
}
