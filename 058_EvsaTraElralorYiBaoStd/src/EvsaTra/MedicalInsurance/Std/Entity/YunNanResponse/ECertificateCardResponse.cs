using System;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    /// <summary>
    /// 读卡，二维码验证返回的参数
    /// </summary>
    public class ECertificateCardResponse
    {

        /// <summary>
        /// 机构
        /// </summary>

        public String orgId
        { get; set; }

        /// <summary>
        /// 成功失败标识
        /// </summary>   

        public String code
        { get; set; }


        /// <summary>
        /// 成功返回主体（成功时有返回）
        /// </summary>

        public ECCDataResponse data
        { get; set; }

        /// <summary>
        /// 提示内容， 非必要
        /// </summary>
        public String message
        { get; set; }

        /// <summary>
        /// 扩展，非必要传null
        /// </summary>
        public String extra
        { get; set; }



    }
}
