/*
 * Adds four plain string properties (LicenseName, CorpStyle, AreaCode, CorpAddresss) to the
 * inherited sale header; each defaults to null and takes any value. Inherited members behave
 * exactly as in JXC_Trd_SaleMain, since none is redeclared here.
 */
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_SaleMainByIO : JXC_Trd_SaleMain
    {
        private string _licensename;
        /// <summary>
        /// 发照企业
        /// </summary>
        public string LicenseName
        {
            get { return _licensename; }
            set { _licensename = value; }
        }

        private string _corpstyle;
        /// <summary>
        /// 发照企业经济性质
        /// </summary>
        public string CorpStyle
        {
            get { return _corpstyle; }
            set { _corpstyle = value; }
        }

        private string _areacode;
        /// <summary>
        /// 发照企业行政区划
        /// </summary>
        public string AreaCode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }

        private string _corpaddresss;
        /// <summary>
        /// 发照企业地址
        /// </summary>
        public string CorpAddresss
        {
            get { return _corpaddresss; }
            set { _corpaddresss = value; }
        }
    }
}
