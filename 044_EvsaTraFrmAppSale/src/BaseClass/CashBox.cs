namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 钱箱类
    /// </summary>
    public class CashBox
    {
        /// <summary>
        /// CashBoxMsg.cashbox holds one shared instance. It is null until assigned, so readers must
        /// check it before opening the drawer.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 口令
        /// </summary>
        public string CashByte { get; set; }
        /// <summary>
        /// 端口
        /// </summary>
        public string COM { get; set; }
        /// <summary>
        /// 波特率
        /// </summary>
        public int Rate { get; set; }

        /// <summary>
        /// M400 1允许打开钱箱 0不允许打开钱箱
        /// </summary>
        public int Falg { get; set; }

    }

    /// <summary>
    /// 钱箱类
    /// </summary>
    public static class CashBoxMsg
    {
        /// <summary>
        /// 普通钱箱
        /// </summary>
        public static CashBox cashbox { get; set; }
    }
}
