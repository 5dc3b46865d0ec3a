using Evsatra.Base.Utility;

namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{
    /// <summary>
    /// Payload posted on a visitor arrival. All codes arrive as text. The meaning of gender depends
    /// on the sending system, so it cannot be mapped to male or female without knowing which
    /// platform sent it. memberType, glass, emotion, ethnicity and skinstatus are code strings
    /// defined by the comments below; compare them as text, not numbers, unless parsed first.
    /// arriveTime is text and must be parsed before date arithmetic.
    /// </summary>
    public class UserCallBackResult
    {
        //
        // 摘要:
        //     用户注册的时候传的用户头像
        public string thirdpicurl { get; set; }
        //
        // 摘要:
        //     抓取到的人脸照片地址
        public string wdzpicurl { get; set; }
        //
        // 摘要:
        //     基础平台内部头像对应的用户id
        public string userid { get; set; }
        //
        // 摘要:
        //     性别苹果系统1是男，2是女，Android系统1是女，2是男
        public string gender { get; set; }
        //
        // 摘要:
        //     顾客姓名
        public string username { get; set; }
        //
        // 摘要:
        //     会员类型：1VIP；2会员；3员工；4员工家属；5企业法人；6法人亲属；7贵宾；8经销商；100其他
        public string memberType { get; set; }
        //
        // 摘要:
        //     手机号
        public string mobilephone { get; set; }
        //
        // 摘要:
        //     年龄
        public string age { get; set; }
        //
        // 摘要:
        //     是否戴眼睛，无遮挡：1有眼镜，2无眼镜；无遮挡和遮挡：0无遮挡，1有墨镜，2有眼镜，3未知；无遮挡和遮挡：0无遮挡，1有墨镜3未知
        public string glass { get; set; }
        //
        // 摘要:
        //     表情：0愤怒；1微笑；2大笑；3低落；4其他
        public string emotion { get; set; }
        //
        // 摘要:
        //     种族（苹果系统缺少管理者和亚洲）：0白种人；1黑色；2其他
        public string ethnicity { get; set; }
        //
        // 摘要:
        //     皮肤状态，0正常，1暗沉，2色素沉着，3泛红，5痤疮，8黑眼圈，9眼袋, 10脂肪状态, 13乌黑,17丘疹性痤疮,12红血球过剩
        public string skinstatus { get; set; }
        //
        // 摘要:
        //     到店时间
        public string arriveTime { get; set; }
        //
        // 摘要:
        //     群组ID
        public string groupid { get; set; }
        //
        // 摘要:
        //     机构ID
        public string orgid { get; set; }
        //
        // 摘要:
        //     设备ID
        public string deviceId { get; set; }
        //
        // 摘要:
        //     设备Mac
        public string deviceMac { get; set; }
        //
        // 摘要:
        //     设备名称
        public string deviceName { get; set; }
    }
}
