using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// One print template record: its ID, name and file path.
    /// </summary>
    public class PrintTemp
    {
        /// <summary>
        /// 打印模板标识
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 打印模板名称
        /// </summary>
        public String FileName { get; set; }
        /// <summary>
        /// 打印模板路径
        /// </summary>
        public String FilePath { get; set; }
    }
}
