namespace Evsatra.Common.UserDataCrl.QueryGood
{
    public partial class frmQueryGood
    {
        /// <summary>
        /// 以输入的编码或名称开始查询 (047 FrmDressupBucketN): the first query's condition, as filter
        /// </summary>
        public frmQueryGood(string filter) : this()
        {
            this.filter = filter;
        }
    }
}
