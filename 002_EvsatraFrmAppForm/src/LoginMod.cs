using System;

namespace Evsatra.Frm.AppForm
{
    /// <summary>
    /// 登录成功后返回用户信息
    /// </summary>
    public class LoginMod
    {
      
        /// <summary>
        /// 登录消息
        /// </summary>
        public string LoginMessage { get; set; }

        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime Dt_Now { get; set; }

        /// <summary>
        /// token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// 加入系统时间
        /// </summary>
        public string AddTime { get; set; }
       
        /// <summary>
        /// 会员用户状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 会员用户编码
        /// </summary>
        public int MemberID { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public int Sex { get; set; }
      
        /// <summary>
        /// 生日
        /// </summary>
        public string BirthDay { get; set; }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string TrueName { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 身份证号码
        /// </summary>
        public string IdentityCode { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Mail { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// QQ
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 微信
        /// </summary>
        public string WeiXin { get; set; }
        /// <summary>
        /// 岗位
        /// </summary>
        public string Post { get; set; }

    }
}
