/*
 * Plain data shapes for exchanged payloads: an upload detail line, an empty upload receipt, and
 * parameter/result pairs for three physician-visit calls, namely patient query, return to home
 * institution, and cancelling that return. They hold no logic. Every field is a public
 * auto-property whose name is used as it stands, so a name-based serializer writes and reads
 * exactly these keys, and renaming a property changes the payload.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    /// <summary>
    /// 上传参数明细
    /// </summary>
    public class SzybJxcXParamList
    {
        /// <summary>
        /// 推送ID
        /// </summary>
        public string push_id { get; set; }
        /// <summary>
        /// 01 门特 02 住院
        /// </summary>
        public string business_type { get; set; }
        /// <summary>
        /// 门特备案流水号/住院首页编码
        /// </summary>
        public string pres_sno { get; set; }
        /// <summary>
        /// 医院记录流水号
        /// </summary>
        public string record_sno { get; set; }
        /// <summary>
        /// 医院单据明细流水号
        /// </summary>
        public string bill_detail_sno { get; set; }
        /// <summary>
        /// 医疗机构药品代码
        /// </summary>
        public string standard_code { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        public string drug_code { get; set; }
        /// <summary>
        /// 药品名称
        /// </summary>
        public string drug_name { get; set; }
        /// <summary>
        /// 药品规格
        /// </summary>
        public string drug_std { get; set; }
        /// <summary>
        /// 源交易单位
        /// </summary>
        public string unit { get; set; }
        /// <summary>
        /// 最小单位（基本单位）
        /// </summary>
        public string base_unit { get; set; }
        /// <summary>
        /// 单位倍数
        /// </summary>
        public string unit_factor { get; set; }
        /// <summary>
        /// 数量（门诊必须传非01业务类型）
        /// </summary>
        public string numbers { get; set; }
        /// <summary>
        /// 金额（门诊必须传非01业务类型）
        /// </summary>
        public string amount { get; set; }
        /// <summary>
        /// 生产企业代码
        /// </summary>
        public string manuf_code { get; set; }
        /// <summary>
        /// 生产企业名称
        /// </summary>
        public string manuf_name { get; set; }
        /// <summary>
        /// 配送企业代码（门诊必须传非01业务类型）
        /// </summary>
        public string supp_code { get; set; }
        /// <summary>
        /// 配送企业名称（门诊必须传非01业务类型）
        /// </summary>
        public string supp_name { get; set; }
        /// <summary>
        /// 出库单生成时间
        /// </summary>
        public string out_recordtime { get; set; }
        /// <summary>
        /// 删除出库时间/实际出库取消时间
        /// </summary>
        public string deletetime { get; set; }
        /// <summary>
        /// 最后编辑时间
        /// </summary>
        public string last_editedtime { get; set; }
        /// <summary>
        /// 校验码
        /// </summary>
        public string check_value { get; set; }
    }

    /// <summary>
    /// 进销存上传回执
    /// </summary>
    public class SzybJxcBack
    {
    }

    /// <summary>
    /// 医师就诊病人基本信息查询参数
    /// </summary>
    public class SzybJyQueryParam
    {
        /// <summary>
        /// Unlike most string properties in this file, these three have no initializer and stay
        /// null until set. A serializer that writes nulls will emit them as null, not as an empty
        /// string.
        /// </summary>
        public string akc190 { get; set; }
        public string ckc618 { get; set; }
        public string bke384 { get; set; }
    }

    /// <summary>
    /// 医师就诊病人基本信息查询返回
    /// </summary>
    public class SzybJyQueryBack
    {
        /// <summary>
        /// The three lists have no initializer and stay null unless assigned or present in the
        /// response, so code reading a result must check each one before iterating.
        /// </summary>
        public List<SzybJyQueryBackList1> outputlist1 { get; set; }
        public List<SzybJyQueryBackList2> outputlist2 { get; set; }
        public List<SzybJyQueryBackList3> outputlist3 { get; set; }
        /// <summary>
        /// The "" defaults mean that a member absent from a response stays an empty string rather
        /// than null when the deserializer skips missing members, as Newtonsoft.Json does.
        /// </summary>
        public string akc190 { get; set; } = "";
        public string ckc618 { get; set; } = "";
        public string akc194 { get; set; } = "";
        public string bae917 { get; set; } = "";
        public string aka018 { get; set; } = "";
        public string aka030 { get; set; } = "";
        public string akc264 { get; set; } = "";
        public string akb068 { get; set; } = "";
        public string akb066 { get; set; } = "";
        public string cke298 { get; set; } = "";
        public string akb067 { get; set; } = "";
    }

    /// <summary>
    /// 医师就诊病人基本信息查询Outputlist1输出参数
    /// </summary>
    public class SzybJyQueryBackList1
    {
        /// <summary>
        /// Several names in this row shape also appear on SzybSpBackList (ake001, ake002, bkm017,
        /// aka074, aka070, aka065, aka067, aka111), but the two are separate types, and nothing
        /// here copies values between them.
        /// </summary>
        public string aae072 { get; set; } = "";
        public string bkc369 { get; set; } = "";
        public string bkf500 { get; set; } = "";
        public string aka111 { get; set; } = "";
        public string ake001 { get; set; } = "";
        public string ake002 { get; set; } = "";
        public string bkm017 { get; set; } = "";
        public string ake005 { get; set; } = "";
        public string ake006 { get; set; } = "";
        public string ala026 { get; set; } = "";
        public string aka070 { get; set; } = "";
        public string aka074 { get; set; } = "";
        public string akc225 { get; set; } = "";
        public string akc226 { get; set; } = "";
        public string akc264 { get; set; } = "";
        public string aka067 { get; set; } = "";
        public string akc271 { get; set; } = "";
        public string bkc320 { get; set; } = "";
        public string cke400 { get; set; } = "";
        public string bka069 { get; set; } = "";
        public string aka065 { get; set; } = "";
        public string akc268 { get; set; } = "";
        public string cka319 { get; set; } = "";
        /// <summary>
        /// ckc618 and akc264 exist both here and on SzybJyQueryBack, so each one is filled
        /// separately from its own level of the response.
        /// </summary>
        public string ckc618 { get; set; } = "";
    }

    /// <summary>
    /// 医师就诊病人基本信息查询Outputlist2输出参数
    /// </summary>
    public class SzybJyQueryBackList2
    {
        /// <summary>
        /// aka111 also appears in SzybJyQueryBackList1; the two lists are separate, and the code
        /// here does not link their rows.
        /// </summary>
        public string aka111 { get; set; } = "";
        public string bka058 { get; set; } = "";
    }

    /// <summary>
    /// 医师就诊病人基本信息查询Outputlist3输出参数
    /// </summary>
    public class SzybJyQueryBackList3
    {
        public string aaa036 { get; set; } = "";
        public string aae019 { get; set; } = "";
    }

    /// <summary>
    /// 医师就诊退回归属机构参数
    /// </summary>
    public class SzybJyRtnParam
    {
        /// <summary>
        /// All five fields default to "", so an unset field is sent as an empty string. akc190 and
        /// bke384 also appear on SzybJyQueryParam and SzybJyCancelParam.
        /// </summary>
        public string akc190 { get; set; } = "";
        public string bke384 { get; set; } = "";
        public string aac999 { get; set; } = "";
        public string aka130 { get; set; } = "";
        public string tfbz { get; set; } = "";
    }

    /// <summary>
    /// 医师就诊退回归属机构返回
    /// </summary>
    public class SzybJyRtnBack
    {
        /// <summary>
        /// ckc618 is also a field of SzybJyCancelParam and SzybJyQueryParam.
        /// </summary>
        public string ckc618 { get; set; } = "";
        public string baz700 { get; set; } = "";
    }

    /// <summary>
    /// 医师就诊取消退回归属机构参数
    /// </summary>
    public class SzybJyCancelParam 
    {
        /// <summary>
        /// The same shape as SzybJyRtnParam without aka130 and tfbz, plus ckc618.
        /// </summary>
        public string akc190 { get; set; } = "";
        public string ckc618 { get; set; } = "";
        public string bke384 { get; set; } = "";
        public string aac999 { get; set; } = "";
    }

    /// <summary>
    /// 医师就诊取消退回归属机构返回
    /// </summary>
    public class SzybJyCancelBack 
    {
        /// <summary>
        /// The return and cancel results both carry baz700, so code handling either one can read it
        /// under the same name.
        /// </summary>
        public string baz700 { get; set; } = "";
    }

}
