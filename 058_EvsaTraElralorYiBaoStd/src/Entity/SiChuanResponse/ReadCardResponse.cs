/*
 * Holds the outcome of a card read: a result code and error message at the top level, with the
 * card details nested under output.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class ReadCardResponse
    {
        /// <summary>
        /// 结果代码
        /// </summary>
        public string CODE
        {
            get;
            set;
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ERRMSG
        {
            get;
            set;
        }

        /// <summary>
        /// 返回消息
        /// </summary>
        public ReadCardResponseData output { get; set; }


    }

    /// <summary>
    /// Payload carried in output; cardInfo and regionCode are plain strings and nothing here parses
    /// them.
    /// </summary>
    public class ReadCardResponseData
    {
        /// <summary>
        /// 卡信息
        /// </summary>
        public string cardInfo
        {
            get;
            set;
        }
        /// <summary>
        /// 医保区划代码
        /// </summary>
        public string regionCode
        {
            get;
            set;
        }
    }
}
