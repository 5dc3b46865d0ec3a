using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    /// <summary>
    /// Card read result with identity, insurance and person-type lists; the lists may be null or
    /// empty when nothing is returned.
    /// </summary>
    public class YhCardData
    {
        /// <summary>
        /// 证件名称
        /// </summary>   
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>   
        public string mdtrt_cert_no { get; set; }
        /// <summary>
        /// 卡识别码
        /// </summary>   
        public string card_sn { get; set; }
        /// <summary>
        /// 基本信息
        /// </summary>   
        public baseinfo baseinfo { get; set; }
        /// <summary>
        /// 险种信息
        /// </summary>   
        public List<insuinfo> insuinfo { get; set; }
        /// <summary>
        /// 险种人员类别信息
        /// </summary>  
        public List<idetinfo> idetinfo { get; set; }


    }




    /// <summary>
    /// Same shape as YhCardData plus cardtoken; the two classes are separate, so a field added to
    /// one must be added to the other.
    /// </summary>
    public class _1101Response
    {
        /// <summary>
        /// 证件名称
        /// </summary>   
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>   
        public string mdtrt_cert_no { get; set; }
        /// <summary>
        /// 卡识别码
        /// </summary>   
        public string card_sn { get; set; }

        /// <summary>
        /// 二维码中的身份证信息
        /// </summary>   
        public string cardtoken { get; set; }
        /// <summary>
        /// 基本信息
        /// </summary>   
        public baseinfo baseinfo { get; set; }
        /// <summary>
        /// 险种信息
        /// </summary>   
        public List<insuinfo> insuinfo { get; set; }
        /// <summary>
        /// 险种人员类别信息
        /// </summary>  
        public List<idetinfo> idetinfo { get; set; }


    }

    /// <summary>
    /// Basic personal details. Gender, date of birth and age are kept as the strings received, so
    /// no date or number check happens here.
    /// </summary>
    public class baseinfo
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }

        /// <summary>
        /// 人员证件类型
        /// </summary>
        public string psn_cert_type { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string Certno { get; set; }
        /// <summary>
        /// 人员名称
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Gend { get; set; }
        /// <summary>
        /// 民族
        /// </summary>
        public string Naty { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public string Brdy { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public string Age { get; set; }
        /// <summary>
        /// Declared as object, so a JSON deserializer leaves it as an untyped token or dictionary;
        /// convert it to ExpContent to read business_token.
        /// </summary>
        public object exp_content { get; set; }
    }

    /// <summary>
    /// Typed view of the exp_content payload.
    /// </summary>
    public class ExpContent
    {
        public string business_token { get; set; }
    }
    /// <summary>
    /// Person type entry with its treatment period; begntime and endtime stay as strings, so
    /// compare them only after parsing.
    /// </summary>
    public class idetinfo
    {
        /// <summary>
        /// 人员类型
        /// </summary>
        public string psn_idet_type { get; set; }
        /// <summary>
        /// 险种大类
        /// </summary>
        public string psn_type_lv { get; set; }
        /// <summary>
        /// 医保类型
        /// </summary>
        public string Memo { get; set; }


        /// <summary>
        /// 待遇开始时间
        /// </summary>
        public string begntime { get; set; }

        /// <summary>
        /// 待遇结束时间
        /// </summary>
        public string endtime { get; set; }


    }

    /// <summary>
    /// Electronic certificate or card details; either part may be null depending on which one was
    /// read.
    /// </summary>
    public class _1191Response
    {
        public ecinfo1191 ecinfo { get; set; }
        public cardinfo1191 cardinfo { get; set; }
    }
    /// <summary>
    /// Identity taken from an electronic certificate; ectoken is the token used for the later
    /// lookup of personal details.
    /// </summary>
    public class ecinfo1191
    {

        /// <summary>
        /// 个人身份证件类型	string	Y.证件类型登记	01
        /// </summary>
        public string psn_cert_type { get; set; }

        /// <summary>
        /// 居民身份证，统一社会信用代码。
        /// </summary>
        public string idno { get; set; }
        /// <summary>
        /// 人员姓名（居民身份证对应的姓名，与社区编码”、对查到的姓名必须一致。若不一致，为本次行业凭证编号异常。）
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// 电子凭证令牌，通过搭载人社统一制码装置（或装有“医保电子凭证”软件的电脑）获取证件核验的凭证
        /// </summary>
        public string ectoken { get; set; }
        /// <summary>
        /// Insurance institution as returned, kept unparsed.
        /// </summary>
        public string insuorg { get; set; }
    }

    /// <summary>
    /// Physical card details from a card read.
    /// </summary>
    public class cardinfo1191
    {
        /// <summary>
        /// 个人身份证件类型	string	Y.证件类型登记	01
        /// </summary>
        public string psn_cert_type { get; set; }

        /// <summary>
        /// 证件流水号
        /// </summary>
        public string ssn_code { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        public string cardno { get; set; }

        /// <summary>
        /// 人员姓名
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 卡识别码
        /// </summary>
        public string card_sn { get; set; }
        /// <summary>
        /// Card specification version, kept as the string received.
        /// </summary>
        public string card_spec_ver { get; set; }
        /// <summary>
        /// Insured region code, kept as the string received.
        /// </summary>
        public string insuplc_admdvs { get; set; }
        /// <summary>
        /// Card token as returned, passed on unchanged.
        /// </summary>
        public string cardtoken { get; set; }
        /// <summary>
        /// Certificate number; it may differ in format from psn_cert_type's number for the same
        /// person.
        /// </summary>
        public string certno { get; set; }
    }

    /// <summary>
    /// Has no fields, so any body in the reply is ignored.
    /// </summary>
    public class _1192Response
    {

    }

    /// <summary>
    /// Has no fields, so any body in the reply is ignored.
    /// </summary>
    public class _1193Response
    {

    }
}
