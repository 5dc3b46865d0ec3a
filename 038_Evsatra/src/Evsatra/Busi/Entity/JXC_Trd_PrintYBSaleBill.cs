/*
 * Holds the values printed on one medical-insurance sale bill as a flat set of stored properties.
 * Amount fields are decimals that start at 0, and the two DateTime fields start at
 * DateTime.MinValue. No property computes, rounds or checks a value, so anything printed from here
 * is whatever the caller stored.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 打印医保凭证表实体类
    /// </summary>
    public class JXC_Trd_PrintYBSaleBill
    {
        /// <summary>
        /// Unlike JXC_Trd_LOList and JXC_Trd_MonCode, this ID has no initializer. A new bill
        /// therefore has a null ID until the caller assigns one.
        /// </summary>
        private string _id;
		public string ID
		{
			get { return _id; }
			set { _id = value; }		
		}
		private string _ylggmc;
        public string Ylggmc
		{
			get { return _ylggmc; }
			set { _ylggmc = value; }		
		}
		private string _sbjbjg;
        public string Sbjbjg
		{
			get { return _sbjbjg; }
			set { _sbjbjg = value; }		
		}
		/// <summary>
		/// Jssj and Dyrq are non-nullable, so an unset time prints as DateTime.MinValue rather than
		/// blank.
		/// </summary>
		private DateTime _jssj;
        public DateTime Jssj
		{
			get { return _jssj; }
			set { _jssj = value; }		
		}
		private string _busiNumber;
        public string BusiNumber
		{
			get { return _busiNumber; }
			set { _busiNumber = value; }		
		}
		private string _ybywh;
        public string Ybywh
		{
			get { return _ybywh; }
			set { _ybywh = value; }		
		}
		private string _ks;
        public string Ks
		{
			get { return _ks; }
			set { _ks = value; }		
		}
		private string _dwbh;
        public string Dwbh
		{
			get { return _dwbh; }
			set { _dwbh = value; }		
		}
		private string _dwmc;
        public string Dwmc
		{
			get { return _dwmc; }
			set { _dwmc = value; }		
		}
		private string _jfqk;
        public string Jfqk
		{
			get { return _jfqk; }
			set { _jfqk = value; }		
		}
		private string _xm;
        public string Xm
		{
			get { return _xm; }
			set { _xm = value; }		
		}
		private string _xb;
        public string Xb
		{
			get { return _xb; }
			set { _xb = value; }		
		}
		private string _ssNumber;
        public string SsNumber
		{
			get { return _ssNumber; }
			set { _ssNumber = value; }		
		}
		private string _rysf;
        public string Rysf
		{
			get { return _rysf; }
			set { _rysf = value; }		
		}
		private string _mzlb;
        public string Mzlb
		{
			get { return _mzlb; }
			set { _mzlb = value; }		
		}
		/// <summary>
		/// Nl is an int that defaults to 0, and nothing limits its range.
		/// </summary>
		private int _nl;
        public int Nl
		{
			get { return _nl; }
			set { _nl = value; }		
		}
		/// <summary>
		/// From here on most amounts are decimal, which keeps exact cents when they are added up.
		/// Hj is stored separately and is not recomputed from the other amounts.
		/// </summary>
		private decimal _yjfjs;
        public decimal Yjfjs
		{
			get { return _yjfjs; }
			set { _yjfjs = value; }		
		}
		private string _mzpd;
        public string Mzpd
		{
			get { return _mzpd; }
			set { _mzpd = value; }		
		}
		private decimal _zzjye;
        public decimal Zzjye
		{
			get { return _zzjye; }
			set { _zzjye = value; }		
		}
		private decimal _zhye;
        public decimal Zhye
		{
			get { return _zhye; }
			set { _zhye = value; }		
		}
		private string _jsxm;
        public string Jsxm
		{
			get { return _jsxm; }
			set { _jsxm = value; }		
		}
		private decimal _qetc;
        public decimal Qetc
		{
			get { return _qetc; }
			set { _qetc = value; }		
		}
		private decimal _bftz;
        public decimal Bftz
		{
			get { return _bftz; }
			set { _bftz = value; }		
		}
		private decimal _bfzf;
        public decimal Bfzf
		{
			get { return _bfzf; }
			set { _bfzf = value; }		
		}
		private decimal _qzf;
        public decimal Qzf
		{
			get { return _qzf; }
			set { _qzf = value; }		
		}
		private decimal _hj;
        public decimal Hj
		{
			get { return _hj; }
			set { _hj = value; }		
		}
		private decimal _zhtczf;
        public decimal Zhtczf
		{
			get { return _zhtczf; }
			set { _zhtczf = value; }		
		}
		private decimal _cjzzj;
        public decimal Cjzzj
		{
			get { return _cjzzj; }
			set { _cjzzj = value; }		
		}
		private decimal _cwfbz;
        public decimal Cwfbz
		{
			get { return _cwfbz; }
			set { _cwfbz = value; }		
		}
		private decimal _fdxyxgb;
        public decimal Fdxyxgb
		{
			get { return _fdxyxgb; }
			set { _fdxyxgb = value; }		
		}
		private decimal _fdxysgb;
        public decimal Fdxysgb
		{
			get { return _fdxysgb; }
			set { _fdxysgb = value; }		
		}
		private decimal _jjtczf;
        public decimal Jjtczf
		{
			get { return _jjtczf; }
			set { _jjtczf = value; }		
		}
		private decimal _dejjzf;
        public decimal Dejjzf
		{
			get { return _dejjzf; }
			set { _dejjzf = value; }		
		}
		private decimal _gwyjjzf;
        public decimal Gwyjjzf
		{
			get { return _gwyjjzf; }
			set { _gwyjjzf = value; }		
		}
		private decimal _grzhzf;
        public decimal Grzhzf
		{
			get { return _grzhzf; }
			set { _grzhzf = value; }		
		}
		private decimal _lxjjzf;
        public decimal Lxjjzf
		{
			get { return _lxjjzf; }
			set { _lxjjzf = value; }		
		}
		private decimal _eyjjzf;
        public decimal Eyjjzf
		{
			get { return _eyjjzf; }
			set { _eyjjzf = value; }		
		}
		private decimal _yysqbrje;
        public decimal Yysqbrje
		{
			get { return _yysqbrje; }
			set { _yysqbrje = value; }		
		}
		private decimal _ybdfje;
        public decimal Ybdfje
		{
			get { return _ybdfje; }
			set { _ybdfje = value; }		
		}
		/// <summary>
		/// Ylfzj_dx is a string stored next to the decimal Ylfzj. Nothing here derives one from the
		/// other, so both must be set together.
		/// </summary>
		private string _ylfzj_dx;
        public string Ylfzj_dx
		{
			get { return _ylfzj_dx; }
			set { _ylfzj_dx = value; }		
		}
		private decimal _ylfzj;
        public decimal Ylfzj
		{
			get { return _ylfzj; }
			set { _ylfzj = value; }		
		}
		/// <summary>
		/// Yy_gz and Dyr are plain strings with no default, so they read null until set.
		/// </summary>
		private string _yy_gz;
        public string Yy_gz
		{
			get { return _yy_gz; }
			set { _yy_gz = value; }		
		}
		private string _dyr;
        public string Dyr
		{
			get { return _dyr; }
			set { _dyr = value; }		
		}
		private DateTime _dyrq;
        public DateTime Dyrq
		{
			get { return _dyrq; }
			set { _dyrq = value; }		
		}
		/// <summary>
		/// SaleNo is the only field here that refers to another record, and it is null until
		/// assigned.
		/// </summary>
		private string _saleno;
        public string SaleNo
		{
			get { return _saleno; }
			set { _saleno = value; }		
		}
    }
}
