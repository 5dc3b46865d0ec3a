using System.Collections.Generic;

namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{
    /// <summary>
    /// Generic paged reply with plain int paging fields. A missing total, page number or size
    /// deserialises as 0 rather than null.
    /// </summary>
    public class OpenPlatformResult<T>
    {
        public int total { get; set; }
        public int all { get; set; }
        public int pageNumber { get; set; }
        public int pageSize { get; set; }
        public List<T> list { get; set; }
    }

    /// <summary>
    /// User record from the open platform. Every scalar field, including age, arrival count and the
    /// blacklist flag, is text, so callers must parse values before comparing them as numbers or
    /// booleans. tagList stays null when the reply has no tags, so check it before looping. Ids are
    /// text too, so leading zeros or non-numeric ids survive unchanged.
    /// </summary>
    public class UserPlatformData
    {
        //
        // 摘要:
        //     用户名
        public string userName { get; set; }
        //
        // 摘要:
        //     用户ID
        public string userId { get; set; }
        //
        // 摘要:
        //     企业ID
        public string enterpriseId { get; set; }
        //
        // 摘要:
        //     部门ID
        public string depId { get; set; }
        //
        // 摘要:
        //     部门名称
        public string depName { get; set; }
        //
        // 摘要:
        //     手机号
        public string phoneNumber { get; set; }
        //
        // 摘要:
        //     人脸ID
        public string faceId { get; set; }
        //
        // 摘要:
        //     人脸图片地址
        public string standardFaceUrl { get; set; }
        //
        // 摘要:
        //     注册时间
        public string registerDate { get; set; }
        //
        // 摘要:
        //     年龄
        public string age { get; set; }
        //
        // 摘要:
        //     性别
        public string gender { get; set; }
        //
        // 摘要:
        //     地址
        public string address { get; set; }
        //
        // 摘要:
        //     生日
        public string birthday { get; set; }
        //
        // 摘要:
        //     学历
        public string educationLevel { get; set; }
        //
        // 摘要:
        //     身份证号
        public string identificationNumber { get; set; }
        //
        // 摘要:
        //     收入水平
        public string incomeLevel { get; set; }
        //
        // 摘要:
        //     邮箱
        public string mail { get; set; }
        //
        // 摘要:
        //     卡号
        public string cardNumber { get; set; }
        //
        // 摘要:
        //     工号
        public string jobNumber { get; set; }

        //
        // 摘要:
        //     开放平台用户ID
        public string openUserId { get; set; }

        //
        // 摘要:
        //     用户类型
        public string memberType { get; set; }

        //
        // 摘要:
        //     是否黑名单
        public string isBlacklist { get; set; }

        //
        // 摘要:
        //     到店次数
        public string repeatedArrivalTimes { get; set; }

        //
        // 摘要:
        //     标签列表
        public List<string> tagList {get;set;}
    }
}
