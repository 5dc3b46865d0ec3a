
/*
 * Internal generic wrapper whose result property holds default(T) until set, which is null for
 * reference types.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ResponseResult
{
    /// <summary>
    /// 医保返回的结果节点
    /// </summary>
    class ResultNode<T>
    {
        public T result { get; set; }

        public ResultNode()
        {

        }
    }
}
