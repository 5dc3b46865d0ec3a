/*
 * Response body whose only member, feedetail, holds one feedetail5102 node.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class _5102Response
    {
		/// <summary>
		/// 费用明细节点
		/// </summary>
		public feedetail5102 feedetail { get; set; }
	}
}
