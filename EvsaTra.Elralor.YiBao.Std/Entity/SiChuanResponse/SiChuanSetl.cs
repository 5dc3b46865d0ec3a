namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 3.1 结算结果 (四川)：the insured person's cash share, which the sale front adds up over the
    /// mutual-aid payers.
    /// </summary>
    public class reultS2101
    {
        /// <summary>个人现金支付</summary>
        public string psn_cash_pay { get; set; }
    }

    /// <summary>
    /// 4.1 结算清单 (四川): printed by name through the insurance print template (PrintBill); no code
    /// reads its fields.
    /// </summary>
    public class setlinfoS3601
    {
    }

    /// <summary>
    /// 4.1 结算清单明细 (四川): printed through the template like setlinfoS3601.
    /// </summary>
    public class setldetailS3601
    {
    }
}
