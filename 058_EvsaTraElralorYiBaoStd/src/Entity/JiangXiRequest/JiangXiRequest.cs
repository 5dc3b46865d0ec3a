/*
 * Defines the request-side data shapes for the insurance interface: a generic envelope
 * RequestData<T> whose header fields wrap a typed payload in input, plus small wrapper classes
 * that each hold one payload object or list under a fixed property name. Several header defaults
 * come from GlobalConfig.Instance.Org, and inf_time is read from the local clock as a 14-digit
 * yyyyMMddHHmmss string. All of these are property initializers, so they are read once when the
 * envelope is constructed, and later changes to the configuration do not reach an existing
 * envelope. A caller builds the payload, assigns it to input, and overrides only the header fields
 * that differ. No class contains logic beyond these defaults.
 */
using System;
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    /// <summary>
    /// 电子凭证用户获取
    /// </summary>
    public class ECertificateCardRequest
    {
        /// <summary>
        /// Every new instance starts with "ec.query"; the public setter lets a caller replace it.
        /// </summary>
        public string transType { get; set; } = "ec.query";

        /// <summary>
        /// Has no default, unlike the institution fields of RequestData, so it stays null until
        /// set.
        /// </summary>
        public string orgId { get; set; }

        public ECCDataRequest data { get; set; }

        public string extra { get; set; }
    }

    /// <summary>
    /// 接口基础框架
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class RequestData<T>
    {
        /// <summary>
        /// 交易编号
        /// </summary>
        public string infno { get; set; }
        /// <summary>
        /// 报文ID
        /// </summary>
        public string msgid { get; set; }

        /// <summary>
        /// 就医地医保区划
        /// </summary>
        public string mdtrtarea_admvs { get; set; } = GlobalConfig.Instance.Org.CenterCode;

        /// <summary>
        /// 参保地医保区划
        /// </summary>
        public string insuplc_admdvs { get; set; }

        /// <summary>
        /// 接收系统代码
        /// </summary>
        public string recer_sys_code { get; set; } = "ELRALOR";

        /// <summary>
        /// 设备编号
        /// </summary>
        public string dev_no { get; set; }

        /// <summary>
        /// 设备安全信息
        /// </summary>
        public string dev_safe_info { get; set; }
        /// <summary>
        /// 接口版本号
        /// </summary>
        public string infver { get; set; } = GlobalConfig.Instance.Org.Infver;

        /// <summary>
        /// 操作员类型
        /// </summary>
        public string opter_type { get; set; } = "1";
        /// <summary>
        /// 操作员
        /// </summary>
        public string opter { get; set; } = GlobalConfig.Instance.Org.OperatorCode;
        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string opter_name { get; set; } = GlobalConfig.Instance.Org.Operator;

        /// <summary>
        /// 交易时间
        /// </summary>
        public string inf_time { get; set; } = DateTime.Now.ToString("yyyyMMddHHmmss");

        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; } = GlobalConfig.Instance.Org.OrgCode;

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; } = GlobalConfig.Instance.Org.OrgName;

        /// <summary>
        /// CA信息
        /// </summary>
        public string cainfo { get; set; }
        /// <summary>
        /// 签名类型
        /// </summary>
        public string signtype { get; set; }

        /// <summary>
        /// 签到编号
        /// </summary>
        public string sign_no { get; set; }

        /// <summary>
        /// 参数对象
        /// </summary>
        public T input { get; set; }
    }

    /// <summary>
    /// Holds a Data1101 under the property data; placed in RequestData&lt;T&gt;.input, the payload
    /// therefore sits at input.data.
    /// </summary>
    public class RegisterDataRequest
    {
        public Data1101 data { get; set; }
    }

    /// <summary>
    /// Unlike most wrappers here, the payload property is named medinsinfo rather than data.
    /// </summary>
    public class MedinsInfoRequest
    {
        public Medinsinfo1201 medinsinfo { get; set; }
    }

    /// <summary>
    /// Its three fields repeat the institution name and code that RequestData fills from
    /// configuration, but they have no defaults and start null, so they must be set separately.
    /// </summary>
    public class Medinsinfo1201
    {
        public string fixmedins_type { get; set; }
        public string fixmedins_name { get; set; }
        public string fixmedins_code { get; set; }
    }

    public class InvoiceDataRequest
    {
        public data2001 data { get; set; }
    }

    /// <summary>
    /// Pairs one drug record with a list of detail rows; the list starts null, not empty, so it
    /// must be assigned before items are added.
    /// </summary>
    public class DrugInfoRequest
    {
        public Druginfo2101 druginfo { get; set; }
        public List<Drugdetail2101> drugdetail { get; set; }
    }

    /// <summary>
    /// Same two-part shape as DrugInfoRequest, but it is built on the 2102 types.
    /// </summary>
    public class DrugInfoUpdateRequest
    {
        public druginfo2102 druginfo { get; set; }
        public List<Drugdetail2102> drugdetail { get; set; }
    }

    public class DrugDataRequest
    {
        public data2103 data { get; set; }
    }

    public class ProcessRequest2201
    {
        public ProcessData2201 data { get; set; }
    }

    public class ProcessRequest2202
    {
        public ProcessData2202 data { get; set; }
    }

    /// <summary>
    /// Combines one visit record with a list of diagnoses; diseinfo is null until assigned.
    /// </summary>
    public class DiseaseRequest
    {
        public DiseaseMdtrtInfo mdtrtinfo { get; set; }

        public List<DiseaseItem> diseinfo { get; set; }
    }
    /// <summary>
    /// 2204数据交换：收费结算明细
    /// </summary>
    public class FeeDetailRequest
    {
        /// <summary>
        /// Carries only the list of fee rows, with no header object beside it; the list is null
        /// until assigned.
        /// </summary>
        public List<FeeDetailItem> feedetail { get; set; }
    }

    public class ProcessRequest2205
    {
        public ProcessData2205 data { get; set; }
    }
    public class ProcessRequest2206
    {
        public ProcessData2206 data { get; set; }
    }

    public class ProcessRequest2207
    {
        public ProcessData2207 data { get; set; }
    }

    public class ProcessRequest2208
    {
        public ProcessData2208 data { get; set; }
    }

    public class CatalogDataRequest
    {
        public data2601 data { get; set; }
    }
    /// <summary>
    /// Like the other single-payload wrappers, it adds one nesting level named data around its
    /// payload.
    /// </summary>
    public class ClaimDataRequest
    {
        public data3201 data { get; set; }
    }

    /// <summary>
    /// 3202
    /// </summary>
    public class SettlementDataRequest
    {
        public data3202 data { get; set; }
    }

    /// <summary>
    /// 3203
    /// </summary>
    public class SettlementSubmitRequest
    {
        public SettlementSubmitData data { get; set; }
    }

    /// <summary>
    /// Every amount and date here is a plain string with no default or check, so number format and
    /// precision are left to the caller, and any unset field stays null.
    /// </summary>
    public class SettlementSubmitData
    {
        public string clr_type { get; set; }
        public string clr_way { get; set; }
        public string setlym { get; set; }
        public string psntime { get; set; }
        public string medfee_sumamt { get; set; }
        public string med_sumfee { get; set; }
        public string fund_appy_sum { get; set; }
        public string cash_payamt { get; set; }
        public string acct_pay { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
    }
}
