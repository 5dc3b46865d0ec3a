namespace EvsaTra.Elralor.YiBao.Std.Entity.GuiZhouRequest
{
    /// <summary>
    /// One stock report row for a drug batch. Every field is a string, including prices, quantities
    /// and 0/1 flags, so numbers travel as the caller formats them. dosage, unit and drugType take
    /// codes from DicMember; GetDicValue maps a display name to such a code.
    /// </summary>
    public class _LogisticsRequest
    {
        /// <summary>
        /// 验证医药机构的用户名
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// 验证医药机构的密码
        /// </summary>
        public string passWord { get; set; }
        /// <summary>
        /// 机构编码
        /// </summary>
        public string hospCode { get; set; }
        /// <summary>
        /// 药品出库时间范围开始时间
        /// </summary>
        public string stockStartTime { get; set; }
        /// <summary>
        /// 药品出库时间范围结束时间
        /// </summary>
        public string stockendTime { get; set; }

        /// <summary>
        /// 机构内药品代码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 药品名称,必填
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 药品英文名称
        /// </summary>
        public string enName { get; set; }
        /// <summary>
        /// 规格,必填
        /// </summary>
        public string spec { get; set; }
        /// <summary>
        /// 剂型代码,参考附录2,必填
        /// </summary>
        public string dosage { get; set; }

        /// <summary>
        /// 药用部位，见附录1中【GZ106】部门编码
        /// </summary>
        public string medicinalParts { get; set; }

        /// <summary>
        /// 产地,必填
        /// </summary>
        public string drugAddress { get; set; }
        /// <summary>
        /// 包装计量单位,参考附录9,必填
        /// </summary>
        public string unit { get; set; }
        /// <summary>
        /// Purchase price, kept as a string like price.
        /// </summary>
        public string priceBuy { get; set; }
        /// <summary>
        /// 药品单价,必填
        /// </summary>
        public string price { get; set; }
        /// <summary>
        /// 生产企业,系统化
        /// </summary>
        public string productionUnit { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string approvalNumber { get; set; }
        /// <summary>
        /// 批准文号备案
        /// </summary>
        public string approvalNumberMemo { get; set; }
        /// <summary>
        /// 医保统一编码
        /// </summary>
        public string insurCode { get; set; }

        /// <summary>
        /// 药品类型(0表示西药、1表示中成药、2表示草药、3表示材料、4表示诊疗),必填
        /// </summary>
        public string drugType { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        public string barCode { get; set; }
        /// <summary>
        /// 药品备注,1表示院内制剂、2表示注射剂、3表示贵重药品、4表示生产许可证号、5表示其他,必填
        /// </summary>
        public string memo { get; set; }
        /// <summary>
        /// 是否称方药。0表示是，1表示不是。必填
        /// </summary>
        public string isPrescription { get; set; }
        /// <summary>
        /// 功能类型。0表示基本药物、1表示国家基药、2表示省基药、3表示市基药、4表示国家技术、5表示随进口药品代理，6表示随进口药品申报，7表示国家医保，8表示省医保，9表示市医保，10表示毒性药品，11表示精神药品。中间,必填
        /// </summary>
        public string drugFunctionType { get; set; }
        /// <summary>
        /// 是否麻醉药品，0表示否，1表示是
        /// </summary>
        public string isMi { get; set; }
        /// <summary>
        /// 是否麻醉药品，0表示否，1表示是
        /// </summary>
        public string isNarcosis { get; set; }
        /// <summary>
        /// 是否冷藏，0表示否，1表示是
        /// </summary>
        public string isLowTemperature { get; set; }
        /// <summary>
        /// 是否生产许可证号，0表示否，1表示是
        /// </summary>
        public string isSingleMaker { get; set; }
        /// <summary>
        /// 默认货位
        /// </summary>
        public string defaultGoodsShelves { get; set; }
        /// <summary>
        /// 默认库房
        /// </summary>
        public string defaultStorageRoom { get; set; }
        /// <summary>
        /// 失效期提前多少天预警
        /// </summary>
        public string endDays { get; set; }
        /// <summary>
        /// 化学名
        /// </summary>
        public string genericName { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string batchNumber { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public string validDate { get; set; }
        /// <summary>
        /// 此批次库存（包装单位）
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        /// 引进数量(包装单位)
        /// </summary>
        public string quantityBuy { get; set; }
        /// <summary>
        /// 引进退库数量(包装单位)
        /// </summary>
        public string quantityBuyRe { get; set; }
        /// <summary>
        /// 出库(包装单位)
        /// </summary>
        public string quantitySell { get; set; }
        /// <summary>
        /// 销毁数量(包装单位)
        /// </summary>
        public string quantityDestory { get; set; }
        /// <summary>
        /// 调拨入库数量(包装单位)
        /// </summary>
        public string quantityDisIn { get; set; }
        /// <summary>
        /// 调拨出库数量(包装单位)
        /// </summary>
        public string quantityDisOut { get; set; }
        /// <summary>
        /// 退库数量(包装单位)
        /// </summary>
        public string quantityRe { get; set; }

        /// <summary>
        /// 药品是否发生过变化（0表示否，1表示是）
        /// </summary>
        public string drugIsUpdate { get; set; }
    }
}
