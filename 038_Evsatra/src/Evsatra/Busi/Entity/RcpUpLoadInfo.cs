/*
 * Groups the images uploaded for a prescription with the parsed ID card data.
 */
namespace Evsatra.Busi.Entity
{
    public class RcpUpLoadInfo
    {
        public string RcpImg { get; set; }//处方笺
        public string IDCardImgFront { get; set; }//身份证正面照片
        public string IDCardImgBack { get; set; }//身份证反面照片
        public IDCard IDCardInfo { get; set; }//身份证信息
    }
}
