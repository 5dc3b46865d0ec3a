using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class HospitalSettlementRequest
    {
        /// <summary>
        /// The settlement payload is nested under "data".
        /// </summary>
        public HospitalSettlementReqData data { get; set; }
    }
    /// <summary>
    /// Flat settlement request: every scalar is a string, so dates, amounts and flags keep the
    /// exact text the caller gives, and nothing here checks their format.
    /// </summary>
    public class HospitalSettlementReqData
    {
        /// <summary>
        /// 机构编码
        /// </summary>
        public string orgCodg { get; set; }
        /// <summary>
        /// 医疗机构ID
        /// </summary>
        public string orgId { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        public string psnNo { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 业务流水号
        /// </summary>
        public string medOrgOrd { get; set; }
        /// <summary>
        /// 处方流水号
        /// </summary>
        public string initRxOrd { get; set; }
        /// <summary>
        /// 处方循环次数
        /// </summary>
        public string rxCircFlag { get; set; }
        /// <summary>
        /// 医疗开始时间
        /// </summary>
        public string begntime { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string idNo { get; set; }
        /// <summary>
        /// 用户表示
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        public string idType { get; set; }
        /// <summary>
        /// 电子凭证信息
        /// </summary>
        public string ecToken { get; set; }
        /// <summary>
        /// 特药时传
        /// </summary>
        public string insuCode { get; set; }
        /// <summary>
        /// 就诊号
        /// </summary>
        public string iptOtpNo { get; set; }
        /// <summary>
        /// 医师代码
        /// </summary>
        public string atddrNo { get; set; }
        /// <summary>
        /// 医师姓名
        /// </summary>
        public string drName { get; set; }
        /// <summary>
        /// 科室代码
        /// </summary>
        public string deptCode { get; set; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string deptName { get; set; }
        /// <summary>
        /// 病房号
        /// </summary>
        public string caty { get; set; }
        /// <summary>
        /// 医疗机构结算ID信息
        /// </summary>
        public string mdtrtId { get; set; }
        /// <summary>
        /// 发药方式
        /// </summary>
        public string medType { get; set; }
        /// <summary>
        /// 计算类别
        /// </summary>
        public string feeType { get; set; }
        /// <summary>
        /// 费用总额
        /// </summary>
        public string medfeeSumamt { get; set; }
        /// <summary>
        /// 个账使用标志
        /// </summary>
        public string acctUsedFlag { get; set; }



        /// <summary>
        /// 患者病情
        /// </summary>
        public string mainCondDscr { get; set; }

        /// <summary>
        /// 诊断代码
        /// </summary>
        public string diseCodg { get; set; }
        /// <summary>
        /// 诊断名称
        /// </summary>
        public string diseName { get; set; }
        /// <summary>
        /// 个人结算方式
        /// </summary>
        public string psnSetlway { get; set; }

        /// <summary>
        /// 收费批次号
        /// </summary>
        public string chrgBchno { get; set; }

        /// <summary>
        /// 发票号
        /// </summary>
        public string invono { get; set; }

        /// <summary>
        /// 医疗结束时间
        /// </summary>
        public string endtime { get; set; }
        /// <summary>
        /// 全自费
        /// </summary>
        public string fulamtOwnpayAmt { get; set; }
        /// <summary>
        /// 超限自费
        /// </summary>
        public string overlmtSelfpay { get; set; }
        /// <summary>
        /// 先行自付
        /// </summary>
        public string preselfpayAmt { get; set; }
        /// <summary>
        ///保险范围外
        /// </summary>
        public string inscpScpAmt { get; set; }

        /// <summary>
        /// 手术操作代码
        /// </summary>
        public string oprnOprtCode { get; set; }
        /// <summary>
        /// 手术操作名称
        /// </summary>
        public string oprnOprtName { get; set; }
        /// <summary>
        /// 门诊号
        /// </summary>
        public string fpscNo { get; set; }

        /// <summary>
        /// 慢特病待遇享受标志
        /// </summary>
        public string latechbFlag { get; set; }

        /// <summary>
        /// 孕周数
        /// </summary>
        public string gesoVal { get; set; }
        /// <summary>
        /// 产检日
        /// </summary>
        public string fetts { get; set; }
        /// <summary>
        /// 胎儿数
        /// </summary>
        public string fetusCnt { get; set; }
        /// <summary>
        /// 早产标识
        /// </summary>
        public string pretFlag { get; set; }
        /// <summary>
        ///计划生育类型
        /// </summary>
        public string birctrlType { get; set; }

        /// <summary>
        /// 计划生育手术或者生育日期
        /// </summary>
        public string birctrlMatnDate { get; set; }
        /// <summary>
        /// 伴有并发症
        /// </summary>
        public string copFlag { get; set; }
        /// <summary>
        /// 出院科室代码
        /// </summary>
        public string dscgDeptCodg { get; set; }
        /// <summary>
        /// 出院科室名称
        /// </summary>
        public string dscgDeptName { get; set; }
        /// <summary>
        /// 病房号
        /// </summary>
        public string dscgDed { get; set; }
        /// <summary>
        /// 出院方式
        /// </summary>
        public string dscgWay { get; set; }
        /// <summary>
        /// 死亡日期
        /// </summary>
        public string dieDate { get; set; }
        /// <summary>
        /// 生育类别
        /// </summary>
        public string matnType { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public string extData { get; set; }
        /// <summary>
        /// 中途结算
        /// </summary>
        public string midSetlFlag { get; set; }
        /// <summary>
        /// 诊断信息列表
        /// </summary>
        public List<DiseaseInfoItem> diseinfoList { get; set; }
        /// <summary>
        /// Fee lines travel inside the settlement request; when null, the list is omitted or
        /// written as null according to the serialiser, not sent as an empty array.
        /// </summary>
        public List<FeeDetailItem> feedetailList { get; set; }
    }
}
