namespace Evsatra.Busi.Entity
{
	/// <summary>
	/// Reply to the trace-code upload. The success flag is nullable, so null means the reply did
	/// not state it.
	/// </summary>
	public class SafecodeResponse
	{
		public string model { get; set; }
		/// <summary>
		/// 响应编码
		/// </summary>
		public string msg_code { get; set; }
		/// <summary>
		/// 响应信息
		/// </summary>
		public string msg_info { get; set; }
		/// <summary>
		/// 成功失败
		/// </summary>
		public bool? respons_success { get; set; }
	}
	/// <summary>
	/// Reply to the in/out bill upload. Its shape matches SafecodeResponse apart from the spelling
	/// of the flag.
	/// </summary>
	public class BillUploadinoutResponse
	{
		public string model { get; set; }
		/// <summary>
		/// 响应编码
		/// </summary>
		public string msg_code { get; set; }
		/// <summary>
		/// 响应信息
		/// </summary>
		public string msg_info { get; set; }
		/// <summary>
		/// 成功失败
		/// </summary>
		public bool? response_success { get; set; }
	}
}
