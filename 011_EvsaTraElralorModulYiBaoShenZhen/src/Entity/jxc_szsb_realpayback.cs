/*
 * A flat record that combines the TryPay and RealPay request strings, a set of amounts, and the
 * SbkJson and PayListJson strings also carried by RealPayBack.
 */
using System;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class jxc_szsb_realpayback
    {
        /// <summary>
        /// Each jxc_szsb_realpayout class also has an int RealBackNo, the only field they share
        /// with this class.
        /// </summary>
        public int RealBackNo { get; set; }
        public string akc190 { get; set; } = "";
        public string aka130 { get; set; } = "";
        public string cka303 { get; set; } = "";
        public string aaz500 { get; set; } = "";
        public string alc005 { get; set; } = "";
        public string bzz269 { get; set; } = "";
        public string bke384 { get; set; } = "";
        /// <summary>
        /// The request-side strings and PcNo, transVersion and verifyCode start empty. SaleNo,
        /// OperId, OperName, PayChannel, PayBusinessNo and the JSON strings start null.
        /// </summary>
        public string PcNo { get; set; } = "";
        public string SaleNo { get; set; }
        public DateTime? TrdTime { get; set; }
        public string OperId { get; set; }
        public string OperName { get; set; }
        public string transVersion { get; set; } = "";
        public string verifyCode { get; set; } = "";
        public string PayChannel { get; set; }
        public string PayBusinessNo { get; set; }
        /// <summary>
        /// Amounts and TrdTime are nullable, so missing values read null, and no amount is derived
        /// from another here.
        /// </summary>
        public decimal? PayTotalAmt { get; set; }
        public decimal? BasePayAmt { get; set; }
        public decimal? AccountPayAmt { get; set; }
        public decimal? SinglePayAmt { get; set; }
        public decimal? AccountBalance { get; set; }
        public decimal? Payment { get; set; }
        public decimal? SBPayAmt { get; set; }
        public string SbkJson { get; set; }
        public string PayListJson { get; set; }

    }
}
