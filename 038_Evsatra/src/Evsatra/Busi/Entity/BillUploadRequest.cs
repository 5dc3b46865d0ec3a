using System;

namespace Evsatra.Busi.Entity
{
	/// <summary>
	/// Trace-code upload request. All codes travel in one string, so their format is set by whoever
	/// builds it.
	/// </summary>
	public class SafecodeRequest
	{
		/// <summary>
		/// 业务单号(需保证唯一性)
		/// </summary>
		public string bill_code { get; set; }
		/// <summary>
		/// 业务时间
		/// </summary>
		public DateTime? bill_time { get; set; }
		/// <summary>
		/// 业务类型
		/// </summary>
		public int? bill_type { get; set; }
		/// <summary>
		/// 上游系统用户Id
		/// </summary>
		public string ref_user_id { get; set; }
		/// <summary>
		/// 追溯码集合
		/// </summary>
		public string trace_codes { get; set; }
	}
	/// <summary>
	/// In/out bill upload request. It adds the physical type, the from and to ids, and operator
	/// details to the fields of SafecodeRequest.
	/// </summary>
	public class BillUploadinoutRequest
	{
		/// <summary>
		/// 业务单号(需保证唯一性)
		/// </summary>
		public string bill_code { get; set; }
		/// <summary>
		/// 业务时间
		/// </summary>
		public DateTime? bill_time { get; set; }
		/// <summary>
		/// 业务类型
		/// </summary>
		public int? bill_type { get; set; }
		/// <summary>
		/// 物理单据类型
		/// </summary>
		public int? physic_type { get; set; }
		/// <summary>
		/// 上游系统用户Id
		/// </summary>
		public string ref_user_id { get; set; }
		/// <summary>
		/// 上游系统来源公司Id
		/// </summary>
		public string from_user_id { get; set; }
		/// <summary>
		/// 上游系统目标公司Id
		/// </summary>
		public string to_user_id { get; set; }
		/// <summary>
		/// oper_ic_code
		/// </summary>
		public string oper_ic_code { get; set; }
		/// <summary>
		/// 操作人IC码姓名
		/// </summary>
		public string oper_ic_name { get; set; }
		/// <summary>
		/// 客户端标识
		/// </summary>
		public string client_type { get; set; }
		/// <summary>
		/// 追溯码集合
		/// </summary>
		public string trace_codes { get; set; }
	}
}
