using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiResponse
{
    #region 1304
    /// <summary>
    /// 参保登记
    /// </summary>
    public class idetinfo
    {
        /// <summary>
        /// 人员特殊待遇类型
        /// </summary>
        public string psn_idet_type { get; set; }
        /// <summary>
        ///人员特殊待遇类型等级
        /// </summary>
        public string psn_type_lv { get; set; }
        /// <summary>
        ///说明
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        ///开始时间
        /// </summary>
        public string begntime { get; set; }
        /// <summary>
        ///结束时间
        /// </summary>
        public string endtime { get; set; }
    }
    #endregion

    #region 1304
    /// <summary>
    /// 1304 响应类
    /// </summary>
    public class _1304Response
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int? recordCounts { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int? pages { get; set; }
        /// <summary>
        /// 人员信息列表
        /// </summary>
        public List<data1304> data { get; set; }
    }
    #endregion

    #region 1312
    /// <summary>
    /// 修改密码
    /// </summary>
    class _1312Response
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int recordCounts { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int pages { get; set; }
        /// <summary>
        /// 出参信息
        /// </summary>
        public List<_I1312Model> data { get; set; }
    }
    #endregion

    #region 1316
    /// <summary>
    /// 查询业务周期信息
    /// </summary>
    class _1316Response
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int recordCounts { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int pages { get; set; }
        /// <summary>
        /// 响应报文
        /// </summary>
        public List<Data1316> data { get; set; }


    }
    #endregion

    #region 1317
    /// <summary>
    /// 当期待遇获取
    /// </summary>
    class _1317Response
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int recordCounts { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int pages { get; set; }
        /// <summary>
        /// 响应参数
        /// </summary>
        public List<result1317> data { get; set; }
    }
    #endregion

    #region 1318
    /// <summary>
    /// 医保支付方式获取
    /// </summary>
    class _1318Response
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int recordCounts { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int pages { get; set; }
        /// <summary>
        /// 响应参数
        /// </summary>
        public List<data1318> data { get; set; }
    }
    #endregion

    #region 1319
    /// <summary>
    /// Paged response for interface 1319. With no access modifier the class is internal, so only
    /// this assembly can use it. Unlike _1304Response, recordCounts and pages are plain int rather
    /// than int?, so a value that was never set reads as 0 and looks the same as a genuinely empty
    /// result. The data list stays null until something assigns it, so callers should check it
    /// before iterating.
    /// </summary>
    class _1319Response
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int recordCounts { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int pages { get; set; }
        /// <summary>
        /// 响应参数
        /// </summary>
        public List<data1319> data { get; set; }
    }
    #endregion


    #region 【1901】医师变更申请
    /// <summary>
    /// 【1901】医师变更申请 响应类
    /// </summary>
    public class _1901Response
    {
        /// <summary>
        /// 执业点 list
        /// </summary>
        public List<response1901> list { get; set; }
    }
    #endregion

    #region 【2001】险种、险类获取
    /// <summary>
    /// 2001 响应类
    /// </summary>
    public class _2001Response
    {
        /// <summary>
        /// 险种信息集合
        /// </summary>
        public List<trtinfo2001> trtinfo { get; set; }
    }

    #endregion

    #region 【2101】医保费用预结算
    /// <summary>
    /// 【2101】医保费用预结算 响应类
    /// </summary>
    public class _2101Response
    {
        /// <summary>
        /// 结算输出结果
        /// </summary>
        public setlinfo setlinfo { get; set; }
        /// <summary>
        /// 结算明细信息集合
        /// </summary>
        public List<setldetail> setldetail { get; set; }
        /// <summary>
        /// 费用明细信息集合
        /// </summary>
        public List<detlcutinfo> detlcutinfo { get; set; }
    }
    #endregion

    #region 【2102】医保费用结算
    /// <summary>
    /// 【2102】医保费用结算 响应类
    /// </summary>
    public class _2102Response
    {
        /// <summary>
        /// 结算输出结果
        /// </summary>
        public setlinfo2102 setlinfo { get; set; }
        /// <summary>
        /// 结算明细信息集合
        /// </summary>
        public List<setldetail2102> setldetail { get; set; }
        /// <summary>
        /// 费用明细信息集合
        /// </summary>
        public List<Detlcutinfo2102> detlcutinfo { get; set; }
    }

    #endregion

    #region 【2103】医保费用撤销结算
    /// <summary>
    /// 【2103】医保费用撤销结算
    /// </summary>
    public class _2103Response
    {
        /// <summary>
        /// 结算输出结果
        /// </summary>
        public setlinfo2103 setlinfo { get; set; }
        /// <summary>
        /// 结算明细信息集合
        /// </summary>
        public List<setldetail2103> setldetail { get; set; }
    }

    #endregion

    #region 【2201】家床医保协议申请
    /// <summary>
    /// 【2201】家床医保协议申请 响应类
    /// </summary>
    public class _2201Response
    {
        /// <summary>
        /// 备案享受人员列表
        /// </summary>
        public _2201ResData data { get; set; }
    }
    /// <summary>
    /// 【2201】家床医保协议申请 备案享受人员列表 list
    /// </summary>
    public class _2201ResData
    {
        /// <summary>
        /// 医保协议流水号
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 个人编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 住院、门诊号
        /// </summary>
        public string ipt_otp_no { get; set; }
    }
    #endregion

    #region 【2202】家床医保协议登记
    /// <summary>
    /// 【2202】家床医保协议登记
    /// </summary>
    public class _2202Response
    { }
    #endregion

    #region 【2203】家床医保协议撤销
    /// <summary>
    /// 【2203】家床医保协议撤销
    /// </summary>
    public class _2203Response
    { }

    #endregion

    #region 【2204】医保计划
    /// <summary>
    /// 【2204】医保计划 响应类
    /// </summary>
    public class _2204Response
    {
        /// <summary>
        /// 异地计划数据
        /// </summary>
        public List<ResultItem> result { get; set; }
    }
    #endregion

    #region 【2205】医保计划使用 
    /// <summary>
    /// 【2205】医保计划使用 
    /// </summary>
    public class _2205Response
    { }
    #endregion

    #region 【2206】医保结算结果查询
    /// <summary>
    /// 【2206】医保结算结果查询 响应类
    /// </summary>
    public class _2206Response
    {
        /// <summary>
        /// 结算登记信息
        /// </summary>
        public SettlementInfo2206 setlinfo { get; set; }
        /// <summary>
        /// 结算明细信息集合
        /// </summary>
        public List<SettlementDetail2206> setldetail { get; set; }
    }
    #endregion

    #region 【2207】医保对账汇总数据获取
    /// <summary>
    ///【2207】医保对账汇总数据获取 响应类
    /// </summary>
    public class _2207Response
    {
        /// <summary>
        /// 结算登记信息
        /// </summary>
        public SettlementCancelInfo setlinfo { get; set; }
        /// <summary>
        /// 结算明细信息集合
        /// </summary>
        public List<SettlementCancelDetail> setldetail { get; set; }
    }
    #endregion

    #region 【2208】医保对账明细数据获取
    /// <summary>
    /// 【2208】医保对账明细数据获取 响应类
    /// </summary>
    public class _2208Response
    {
        /// <summary>
        /// 结算登记信息
        /// </summary>
        public SettlementInfo2208 setlinfo { get; set; }
        /// <summary>
        /// 结算明细信息集合
        /// </summary>
        public List<SettlementDetail2208> setldetail { get; set; }
    }
    #endregion
}
