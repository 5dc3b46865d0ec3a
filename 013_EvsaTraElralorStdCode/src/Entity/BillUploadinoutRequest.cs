using System;

namespace EvsaTra.Elralor.StdCode.Entity
{
    /// <summary>
    /// Stock in/out bill for the uploadinoutbill call. bill_code, bill_time, bill_type and
    /// trace_codes are required, and bill_type is 1 for in and 2 for out. trace_codes is one
    /// comma-separated string, for example "A,B" for two codes, not a list. from_user_id and
    /// to_user_id take ent_id values such as the EntId returned by GetEntInfo.
    /// </summary>
    public class BillUploadinoutRequest
    {
        /// <summary>	订单编号	
        ///<para>
        ///必填
        /// </para>
        /// </summary>
        public string bill_code { get; set; }
        /// <summary>出入库日期	
        ///<para>
        ///必填
        /// </para>
        /// </summary>
        public Nullable<DateTime> bill_time { get; set; }
        /// <summary>	
        ///出入库单类型	
        /// <para>
        ///1.入库2.出库 	
        /// </para>
        /// <para>
        /// 必填
        /// </para>
        /// </summary>
        public Nullable<int> bill_type { get; set; }
        /// <summary>	物理类型	
        ///<para>
        ///1.扫描2.二维码识别3.ic卡扫描4.Ic卡识读
        /// <para>
        ///.远程方式对码※重点对药单位系统：确实5.出入库系统使用上面定义的五种类型填上；非药品1.2.3使用药单位物理类型（
        /// </para>
        /// </para>
        /// </summary>
        public Nullable<int> physic_type { get; set; }
        /// <summary>	接入方pid	
        ///<para>
        ///非必填
        /// </para>
        /// </summary>
        public string ref_user_id { get; set; }
        /// <summary>	来源机构ent_id	
        ///<para>
        ///非必填
        /// </para>
        /// </summary>
        public string from_user_id { get; set; }
        /// <summary>去向机构ent_id	
        ///<para>
        ///非必填
        /// </para>
        /// </summary>
        public string to_user_id { get; set; }
        /// <summary>	操作人ic_code	
        ///<para>
        ///非必填
        /// </para>
        /// </summary>
        public string oper_ic_code { get; set; }
        /// <summary>	操作人姓名	
        ///<para>
        ///非必填
        /// </para>
        /// </summary>
        public string oper_ic_name { get; set; }
        /// <summary>	客户端类型	
        ///<para>
        ///online/offline/cs
        /// </para>
        /// </summary>
        public string client_type { get; set; }
        /// <summary>	追溯码内容	
        ///<para>
        ///trace_code列表，逗号分割	
        /// <para>
        ///必填
        /// </para>
        /// </para>
        /// </summary>
        public string trace_codes { get; set; }
    }
}
