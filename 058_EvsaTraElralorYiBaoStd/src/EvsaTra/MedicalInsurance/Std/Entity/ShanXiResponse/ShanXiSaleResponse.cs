namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 医药机构异常日志申报
    /// </summary>
    public class ShanXiSaleResponse
    {
        /// <summary>
        /// 返回数据
        /// </summary>
        public data3505 result { get; set; }
    }

    /// <summary>
    /// Has no members, so fields under "result" are ignored on deserialization.
    /// </summary>
    public class data3505
    {
    }
}
