/*
 * Carries the fields of an add-user request. Every field is a string, so codes are set as text:
 * gender 1 or 2, a member-type list such as 1,2,3, and the checkrepeat flag true or false.
 */
namespace Evsatra.CRM.Busi.Api.WdzFace.Params
{
    public class AddUserParam
    {
        public string orgid { get; set; }

        //
        // 摘要:
        //     本地用户id，有数字大小写和下划线的组合
        public string departno { get; set; }

        //
        // 摘要:
        //     平台用户id
        public string userid { get; set; }

        //
        // 摘要:
        //     用户头像
        public string thirdpicurl { get; set; }

        //
        // 摘要:
        //     用户姓名
        public string username { get; set; }

        //
        // 摘要:
        //     会员类型：1VIP；2会员；3员工；4员工家属；5企业法人；6法人亲属；7贵宾；8经销商；100其他；多个合并成字符串，以逗号分隔开，比如1,2,3
        public string memberType { get; set; }

        //
        // 摘要:
        //     手机号码
        public string mobilephone { get; set; }

        //
        // 摘要:
        //     性别男是1，女是2
        public string gender { get; set; }

        //
        // 摘要:
        //     true，false;false是不判断是否重复，true时判断分组下是否有姓名和手机号重复；所有管理者（企业或者分公司管理者）下面的组都重复才会告警，有人名单和名单组下面人名重复不告警
        public string checkrepeat { get; set; }
       
    }
}
