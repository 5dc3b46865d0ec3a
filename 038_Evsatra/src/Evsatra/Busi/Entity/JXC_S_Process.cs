/*
 * Pairs a chkInoutProcessLists object with the pageResponse for its page.
 */
namespace Evsatra.Busi.Entity
{
    public class JXC_S_Process
    {
        public chkInoutProcessLists chkInoutProcessLists { get; set; }
        public pageResponse pageResponse { get; set; }
    }
}
