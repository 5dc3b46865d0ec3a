/*
 * Pairs a goods code string with an integer count, stored without checks, so a null code or a
 * negative count is kept as given.
 */
namespace Evsatra.Common.YBHisface
{
    /// <summary>
    /// 药品筛选信息
    /// </summary>
    public class ScreeningSaleInfo
    {
        #region Property

        string _goodcode;
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        int _salenum;
        public int SaleNum
        {
            get { return _salenum; }
            set { _salenum = value; }
        }
        #endregion
    }
}
