/*
 * Holds SQL text for a key/value settings table, where each row is found by key K and type T and
 * carries value V. Callers bind @K, @T and @V themselves.
 */
namespace EvsaTra.Base.TSQL
{
	/// <summary>
	/// 用于保存配置项的表
	/// </summary>

	public class JXC_S_KeyValueTSQL
	{

		public static string Update
		{
			get { return "update JXC_S_KeyValue set V=@V where K=@K and T=@T"; }
		}

		public static string Select
		{
			get { return "select * from JXC_S_KeyValue where K=@K and T=@T"; }
		}

		public static string Insert
		{
			get { return "insert into JXC_S_KeyValue(K,V,T) values(@K,@V,@T)"; }
		}

		public static string SelectValue
		{
			get { return "select V from JXC_S_KeyValue where K=@K and T=@T"; }
		}

		public static string SelectByType
		{
			// Unlike the other members, this returns only a name rather than a statement.
			get { return "jxc_s_KeyValueSelectByType"; }
		}
	} 
}
