/*
 * Holds the values printed on a sales voucher as a flat set of read-write properties, each backed
 * by its own private field, with no validation, conversion or computed members. A caller fills the
 * instance field by field and a printing step reads it back. Nothing here enforces which
 * properties must be set, or in what order.
 */
using System;

namespace Evsatra.Common.YBHisface
{
    /// <summary>
    /// 医保版的销售凭证
    /// </summary>
    public class PrintYBSaleBill
    {
        #region  Property

        /// <summary>
        /// Unset string properties stay null, since no constructor or initializer assigns them, so
        /// a reader should expect null rather than an empty string.
        /// </summary>
        private string ylggmc;
        public string Ylggmc
        {
            get { return ylggmc; }
            set { ylggmc = value; }
        }

        private string sbjbjg;
        public string Sbjbjg
        {
            get { return sbjbjg; }
            set { sbjbjg = value; }
        }

        /// <summary>
        /// Unset DateTime properties hold DateTime.MinValue until assigned, so a bill printed
        /// without setting Jssj shows that minimum value instead of failing.
        /// </summary>
        private DateTime jssj;
        public DateTime Jssj
        {
            get { return jssj; }
            set { jssj = value; }
        }

        /// <summary>
        /// BusiNumber and Ybywh are both kept as strings, so any leading zeros in these identifiers
        /// survive, which would not happen if they were numeric.
        /// </summary>
        private string busiNumber;
        public string BusiNumber
        {
            get { return busiNumber; }
            set { busiNumber = value; }
        }

        private string ybywh;
        public string Ybywh
        {
            get { return ybywh; }
            set { ybywh = value; }
        }

        private string ks;
        public string Ks
        {
            get { return ks; }
            set { ks = value; }
        }

        private string dwbh;
        public string Dwbh
        {
            get { return dwbh; }
            set { dwbh = value; }
        }

        private string dwmc;
        public string Dwmc
        {
            get { return dwmc; }
            set { dwmc = value; }
        }

        private string jfqk;
        public string Jfqk
        {
            get { return jfqk; }
            set { jfqk = value; }
        }

        private string xm;
        public string Xm
        {
            get { return xm; }
            set { xm = value; }
        }

        private string xb;
        public string Xb
        {
            get { return xb; }
            set { xb = value; }
        }

        private string ssNumber;
        public string SsNumber
        {
            get { return ssNumber; }
            set { ssNumber = value; }
        }

        private string rysf;
        public string Rysf
        {
            get { return rysf; }
            set { rysf = value; }
        }

        private string mzlb;
        public string Mzlb
        {
            get { return mzlb; }
            set { mzlb = value; }
        }

        /// <summary>
        /// Nl is stored as a plain int with no range check, so zero or negative values pass through
        /// unchanged.
        /// </summary>
        private int nl;
        public int Nl
        {
            get { return nl; }
            set { nl = value; }
        }

        /// <summary>
        /// Money amounts use decimal, so adding these values does not introduce the binary rounding
        /// errors that double would; unset amounts read as 0.
        /// </summary>
        private decimal yjfjs;
        public decimal Yjfjs
        {
            get { return yjfjs; }
            set { yjfjs = value; }
        }

        private string mzpd;
        public string Mzpd
        {
            get { return mzpd; }
            set { mzpd = value; }
        }

        private decimal zzjye;
        public decimal Zzjye
        {
            get { return zzjye; }
            set { zzjye = value; }
        }

        private decimal zhye;
        public decimal Zhye
        {
            get { return zhye; }
            set { zhye = value; }
        }

        /// <summary>
        /// Jsxm is a string placed among the decimal amounts, and the class performs no arithmetic
        /// on it or on any other property.
        /// </summary>
        private string jsxm;
        public string Jsxm
        {
            get { return jsxm; }
            set { jsxm = value; }
        }

        private decimal qetc;
        public decimal Qetc
        {
            get { return qetc; }
            set { qetc = value; }
        }

        private decimal bftz;
        public decimal Bftz
        {
            get { return bftz; }
            set { bftz = value; }
        }

        private decimal bfzf;
        public decimal Bfzf
        {
            get { return bfzf; }
            set { bfzf = value; }
        }

        private decimal qzf;
        public decimal Qzf
        {
            get { return qzf; }
            set { qzf = value; }
        }

        /// <summary>
        /// Hj is an independent field, not derived from the amounts around it. If the printed bill
        /// must balance, the caller has to compute this figure and assign it, since changing any
        /// other amount leaves Hj as it was.
        /// </summary>
        private decimal hj;
        public decimal Hj
        {
            get { return hj; }
            set { hj = value; }
        }

        private decimal zhtczf;
        public decimal Zhtczf
        {
            get { return zhtczf; }
            set { zhtczf = value; }
        }

        private decimal cjzzj;
        public decimal Cjzzj
        {
            get { return cjzzj; }
            set { cjzzj = value; }
        }

        private decimal cwfbz;
        public decimal Cwfbz
        {
            get { return cwfbz; }
            set { cwfbz = value; }
        }

        private decimal fdxyxgb;
        public decimal Fdxyxgb
        {
            get { return fdxyxgb; }
            set { fdxyxgb = value; }
        }

        private decimal fdxysgb;
        public decimal Fdxysgb
        {
            get { return fdxysgb; }
            set { fdxysgb = value; }
        }

        private decimal jjtczf;
        public decimal Jjtczf
        {
            get { return jjtczf; }
            set { jjtczf = value; }
        }

        private decimal dejjzf;
        public decimal Dejjzf
        {
            get { return dejjzf; }
            set { dejjzf = value; }
        }

        private decimal gwyjjzf;
        public decimal Gwyjjzf
        {
            get { return gwyjjzf; }
            set { gwyjjzf = value; }
        }

        private decimal grzhzf;
        public decimal Grzhzf
        {
            get { return grzhzf; }
            set { grzhzf = value; }
        }

        private decimal lxjjzf;
        public decimal Lxjjzf
        {
            get { return lxjjzf; }
            set { lxjjzf = value; }
        }

        private decimal eyjjzf;
        public decimal Eyjjzf
        {
            get { return eyjjzf; }
            set { eyjjzf = value; }
        }

        private decimal yysqbrje;
        public decimal Yysqbrje
        {
            get { return yysqbrje; }
            set { yysqbrje = value; }
        }

        private decimal ybdfje;
        public decimal Ybdfje
        {
            get { return ybdfje; }
            set { ybdfje = value; }
        }

        /// <summary>
        /// Ylfzj_dx is a separate string alongside the decimal Ylfzj, and setting one never updates
        /// the other, so a caller must assign both together to keep the printed text and the number
        /// in agreement.
        /// </summary>
        private string ylfzj_dx;
        public string Ylfzj_dx
        {
            get { return ylfzj_dx; }
            set { ylfzj_dx = value; }
        }

        private decimal ylfzj;
        public decimal Ylfzj
        {
            get { return ylfzj; }
            set { ylfzj = value; }
        }

        private string yy_gz;
        public string Yy_gz
        {
            get { return yy_gz; }
            set { yy_gz = value; }
        }

        /// <summary>
        /// Dyr and Dyrq are set like every other property. The class does not stamp Dyrq with the
        /// current time, so the caller must assign it or it reads as DateTime.MinValue.
        /// </summary>
        private string dyr;
        public string Dyr
        {
            get { return dyr; }
            set { dyr = value; }

        }

        private DateTime dyrq;
        public DateTime Dyrq
        {
            get { return dyrq; }
            set { dyrq = value; }

        }
        #endregion
    }
}
