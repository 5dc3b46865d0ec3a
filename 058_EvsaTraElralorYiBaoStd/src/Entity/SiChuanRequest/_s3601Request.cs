namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    ///  s3601. 门诊统筹-基金支付总额查询(真实结算)
    /// </summary>
    public class _s3601Request
    {
        public dataS3601 data { get; set; }
    }

    public class dataS3601
    {
        public string psn_no { get; set; }//Y	人员编号	C(30)，参保人员的唯一业务ID
        /// <summary>
        /// When a settlement exists, setl_id takes priority; otherwise use the visit or
        /// registration event.
        /// </summary>
        public string setl_id { get; set; }//N	结算ID	对应最准的那次就诊/住院结算（如果没有结算，则为门诊登记、住院登记等事件），有结算的情况下优先填结算ID（setl_id）
        public string mdtrt_id { get; set; }//N （setl_id）和人员编号必填一项	就诊ID
        /// <summary>
        /// Fill med_type only when querying chronic or special outpatient disease types, per
        /// dictionary 250; leave it empty otherwise.
        /// </summary>
        public string med_type { get; set; }//N	医疗类别	字典[250]门诊慢特病病种、门特病病种查询的时候可填相应门诊慢特病医疗类别，其他情况为空
    }
}
