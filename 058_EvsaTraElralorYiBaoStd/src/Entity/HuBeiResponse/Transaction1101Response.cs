using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiResponse
{
    /// <summary>
    /// The property names are in snake case and match the 1101 message fields in the comments, so
    /// renaming one breaks binding.
    /// </summary>
    public class Transaction1101Response
    {
        //就诊凭证类型mdtrt_cert_type # 6 # F # N # 1 # 1-身份证 2-社保卡 3-医保电子凭证 2，可选参数，见险种类型）
        public string mdtrt_cert_type { get; set; }
        //就诊凭证编号mdtrt_cert_no # 19 # F # Y # # 必填参数，见险种类型
        public string mdtrt_cert_no { get; set; }
        //电子凭证令牌card_token # # T # Y # # 电子凭证令牌串，医保电子凭证必填参数，
        public string card_token { get; set; }
        //基本信息baseinfo # 259 # T # Y # # {“人员编号”psn_no,“人员证件类型” psn_cert_type,“证件号码” certno,“人员姓名” psn_name,“性别” gend,  “民族” naty, “出生日期” brdy，“年龄” age,“户籍标志” flx_insu_flag,“婚姻状态” mrg_stas,“证件有效标志” cert_valid_flag,“证件有效起始时间”cert_begntime,“证件有效终止时间”cert_endtime,“人员参保状态” psn_insu_stas}
        public baseinfo baseinfo { get; set; }
        //人员参保信息insuinfo # 458 # T # Y # # {“险种类型”insutype,“参保地医保区划”insu_optins,“异地安置区医保区划” exot_recu_mdtrt_rgn,“原参保地医保区划” old_insu_optins,“人员类别”psn_type,“公务员标志”cvlsev_flag,“本市标志”prefpay_flag,“离退休人员类别” retire_prsn_type,“伤残等级编码” dscr_disa_lv_code,“特病范围代码” special_disa_type_dscr,“公费人员类别” pubown_psn_type,“四老人员类别” fix_psn_type,“七类人员及其他人员类别” other_prsn_type,“老工伤人员类别” old_work_prsn_type,“新工伤人员类别”new_work_jg_type,“年度起付标准” year_dcla_stdrd} 一个险种一组数据 ,数组，格式为json
        public List<insuinfo> insuinfo { get; set; }
        //特殊病信息idetinfo # 106 # T # N # # {“个人病种编号” psn_dise_no,“待遇备案号” mdtrt_req_cert_sn,“病种名称” dise_name,“病种代码” dise_code,“病种类型标识” dise_type_idtf,“开始时间” begntime} 数组，格式为json
        public List<idetinfo> idetinfo { get; set; }
    }
    /// <summary>
    /// The lowercase class name is the same as the property name in Transaction1101Response. Some
    /// properties here, such as Certno and Gend, are in Pascal case, so a case-sensitive serializer
    /// would not fill them.
    /// </summary>
    public class baseinfo
    {
        //人员编号eg.# 1 # T # N # # 个人编号，职工医保指按照单位和个人身份信息计算出去来的编号
        public string psn_no { get; set; }
        //人员证件类型eg.# 6 # F # N # 1 # 1 身份证
        public string psn_cert_type { get; set; }
        //证件号码eg.# 19 # F # N # # 个人身份证，或者中国人名解放军武装警官证或中国人名武装警察身份证件，港澳台通行证，外籍人员护照等编码，格式是cm010180（样本要求）
        public string Certno { get; set; }
        //人员姓名eg.# 300 # F # N # # 个人姓名
        public string psn_name { get; set; }
        //性别eg.# 1 # F # N # 1 # 取值如下：1-男；2-女；0-未知
        public string Gend { get; set; }
        //民族eg.# 3 # F # N # 001 # 国家民族编码表
        public string Naty { get; set; }
        //出生日期eg.# 8 # F # N # # 个人出生日期yyyyMMdd
        public string Brdy { get; set; }
        //年龄eg.# 3 # F # N # # 个人
        public string Age { get; set; }
    }
}
