namespace Evsatra.Common.UserDataCrl.QueryGood
{
    public partial class frmQueryGood
    {
        /// <summary>
        /// 以输入的编码或名称开始查询 (047 FrmDressupBucketN, 053 UcOutEditO): the first query's condition, as filter.
        /// Typed object so that the callers' new frmQueryGood(null) (051, 053) takes the list constructor
        /// instead of being ambiguous between the two.
        /// </summary>
        public frmQueryGood(object filter) : this()
        {
            this.filter = filter as string;
        }

        /// <summary>
        /// 查询页面状态 (State): 1 lists goods in use, 5 all but state 0, 4 every state (051 frmInAndOutQuery: the
        /// in/out movements of goods whatever their state now)
        /// </summary>
        public enum QueryState
        {
            出入库查询 = 4
        }
    }
}
