using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvsaTra.Elralor.YiBao.Bjyb.Entity.Response
{
    /// <summary>
    /// 结算返回实体
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot("output", IsNullable = true)]
    public class DivideResponse
    {
        /// <summary>
        /// 交易信息节点
        /// </summary>
        public Ditradeinfo tradeinfo { get; set; }

        /// <summary>
        /// 费用明细array节点
        /// </summary>
        [XmlArray("feeitemarray")]
        [XmlArrayItem("feeitem")]
        public List<Difeeitem> feeitemarray { get; set; }

        /// <summary>
        /// 总金额支付信息节点
        /// </summary>
        public Disumpay sumpay { get; set; }

        /// <summary>
        /// 结算后个人账户信息节点（此节点只在离院时才会返回）
        /// </summary>
        public Dipayinfo payinfo { get; set; }

        /// <summary>
        /// Has no XML attribute, so it binds to a child element named "medicatalog" and stays null
        /// when the reply has none.
        /// </summary>
        public Dimedicatalog medicatalog { get; set; }
    }
    /// <summary>
    /// 交易信息
    /// </summary>
    public class Ditradeinfo
    {
        /// <summary>
        /// 结算交易流水号
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string tradeno { get; set; }

        /// <summary>
        /// 就诊编码（HIS唯一）
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string feeno { get; set; }

        /// <summary>
        /// 交易日期
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string tradedate { get; set; }

    }

    /// <summary>
    /// 明细信息 
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("feeitem", IsNullable = false)]
    public class Difeeitem
    {
        /// <summary>
        /// 明细ID
        /// </summary>
        [XmlAttribute]
        public string itemno { get; set; }
        /// <summary>
        /// 处方号
        /// </summary>
        [XmlAttribute]
        public string recipeno { get; set; }

        /// <summary>
        /// 医院项目代码
        /// </summary>
        [XmlAttribute]
        public string hiscode { get; set; }

        /// <summary>
        /// 项目代码
        /// </summary>
        [XmlAttribute]
        public string itemcode { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        [XmlAttribute]
        public string itemname { get; set; }

        /// <summary>
        ///1、药品,2、诊疗项目,3、医疗服务设施,4、医用材料,5、其他
        /// </summary>
        [XmlAttribute]
        public string itemtype { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [XmlAttribute]
        public string unitprice { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [XmlAttribute]
        public string count { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [XmlAttribute]
        public string fee { get; set; }

        /// <summary>
        /// 基金支付金额
        /// </summary>
        [XmlAttribute]
        public string feein { get; set; }

        /// <summary>
        /// 现金支付金额 
        /// </summary>
        [XmlAttribute]
        public string feeout { get; set; }

        /// <summary>
        /// 个人二次自付金额
        /// </summary>
        [XmlAttribute]
        public string selfpay2 { get; set; }

        /// <summary>
        /// 费用状态: 0-正常,1-超封顶线,2-超统筹基金起付线,
        ///3-超统筹基金最高支付限,4-超门特年度限,
        ///6-个人二次自付,7-超个账,8-不支持生育专项
        /// </summary>
        [XmlAttribute]
        public string state { get; set; }

        /// <summary>
        /// 费用类别 96-一次性医药费 97-一次性医药费外购药材
        ///84-一次性医药费(定点零售药店购药)
        ///85-一次性医药费外购药材(定点零售药店购药)
        ///Z-暂存费用
        /// </summary>
        [XmlAttribute]
        public string fee_type { get; set; }

        /// <summary>
        /// 优待金额
        /// </summary>
        [XmlAttribute]
        public string preferentialfee { get; set; }

        /// <summary>
        /// 优待比例
        /// </summary>
        [XmlAttribute]
        public string preferentialscale { get; set; }

        /// <summary>
        /// 目录批准文号
        /// </summary>
        [XmlAttribute]
        public string approval_number { get; set; }
        /// <summary>
        /// 处方详情
        /// </summary>
        [XmlAttribute]
        public string EX_RECIPE_DETAIL_N { get; set; }
    }

    /// <summary>
    /// 总金额支付信息
    /// </summary>
    public class Disumpay
    {
        /// <summary>
        /// 本次医疗费用
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string feeall { get; set; }

        /// <summary>
        /// 基金支付金额
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string fund { get; set; }

        /// <summary>
        /// 现金支付金额 
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string cash { get; set; }

        /// <summary>
        /// 结算后门诊特病人数
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string personcountpay { get; set; }
    }
}
