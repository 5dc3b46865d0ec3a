using System;
using EvsaTra.Elralor.YiBao.Std.Entity.General;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
	/// <summary>
	/// Each field is a plain string with no length or presence checks here, so the required flags
	/// and 32 and 30 character limits noted below must be met by whoever fills it.
	/// </summary>
	public class SettlementRequestData
	{
		/// <summary>
		/// 结算id	Yes	String（32）	医保结算中心产生
		/// </summary>
		public string setl_id { get; set; }
		/// <summary>
		/// 就诊ID	Yes	String（30）	医保系统唯一就诊登记号(标识一次就诊事件，仅针对药店药品 实体店铺只有一次就诊事件)
		/// </summary>
		public string mdtrt_id { get; set; }
		/// <summary>
		/// 人员编号	Yes	String（30）	同一医保机构范围内唯一
		/// </summary>
		public string psn_no { get; set; }
	}
}
