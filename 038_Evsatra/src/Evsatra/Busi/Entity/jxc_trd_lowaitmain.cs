using System;
using System.Collections.Generic;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 商品零售单主表
    /// </summary>
    [Serializable]
    public class Jxc_Trd_LoWaitList
    {
        //零售单号
        public string ID { get; set; }
        /// <summary>
        /// Non-nullable value fields in this class default to zero or DateTime.MinValue when no
        /// value is loaded.
        /// </summary>
        public string CorpCode { get; set; }
        /// <summary>
        /// 零售单号
        /// </summary>
        public String LoNo { get; set; }
        /// <summary>
        /// 进店时间
        /// </summary>
        public DateTime EnterTime { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public String goodcode { get; set; }

        /// <summary>
        /// 商品本位码
        /// </summary>
        public String GoodStdCode { get; set; }

        /// <summary>
        /// 商品类型
        /// </summary>
        public String GoodType { get; set; }
        /// <summary>
        /// 药品名称
        /// </summary>
        public String DrugName { get; set; }
        /// <summary>
        /// 商品通用名
        /// </summary>
        public String GoodName { get; set; }
        /// <summary>
        /// 厂家名称
        /// </summary>
        public String Factory { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public String BatchNo { get; set; }
        /// <summary>
        /// 批次库存数量
        /// </summary>
        public int BatchStkQty { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime MftDate { get; set; }
        /// <summary>
        /// 有效日期
        /// </summary>
        public DateTime UsefulDate { get; set; }
        /// <summary>
        ///零售单类型
        /// </summary>
        public int LoType { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public int StkQty { get; set; }
        /// <summary>
        /// 零售数量
        /// </summary>
        public int RetailQty { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public String Unit { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 最新采购价
        /// </summary>
        public decimal NewPurcPrice { get; set; }
        /// <summary>
        /// 商品最新批次采购价格
        /// </summary>
        public decimal NewBatchPurcPrice { get; set; }
        /// <summary>
        /// 是否拆零
        /// </summary>
        public bool IsRetailUnit { get; set; }
        /// <summary>
        /// 总价
        /// </summary>
        public decimal TotalAmt { get; set; }
        /// <summary>
        /// 申请原因
        /// </summary>
        public String LoReason { get; set; }
        /// <summary>
        /// 质量情况
        /// </summary>
        public String LoRept { get; set; }
        /// <summary>
        /// 营业部门意见
        /// </summary>
        public String SaleDeptOpinion { get; set; }
        /// <summary>
        /// 质量部门意见
        /// </summary>
        public String QltyDeptOpinion { get; set; }
        /// <summary>
        /// 药品管理部门意见
        /// </summary>
        public String FDeptOpinion { get; set; }
        /// <summary>
        /// 负责人意见
        /// </summary>
        public String MngerOpinion { get; set; }
        /// <summary>
        /// 负责人编号
        /// </summary>
        public int MngerID { get; set; }
        /// <summary>
        /// 负责人姓名
        /// </summary>
        public String MngerName { get; set; }
        /// <summary>
        /// 药品管理部门负责人编号
        /// </summary>
        public int MasterID { get; set; }
        /// <summary>
        /// 药品管理部门负责人姓名
        /// </summary>
        public String MasterName { get; set; }
        /// <summary>
        /// 记录人编号
        /// </summary>
        public int StkerID { get; set; }
        /// <summary>
        /// 记录人姓名
        /// </summary>
        public String StkerName { get; set; }
        /// <summary>
        /// 是否合格
        /// </summary>
        public bool IsPass { get; set; }
        /// <summary>
        /// 结果报告时间
        /// </summary>
        public DateTime ChkDate { get; set; }
        /// <summary>
        /// 商品包装级别
        /// </summary>
        public int PackLevel { get; set; }
        /// <summary>
        /// 商品包装转换关系
        /// </summary>
        public int PackRate { get; set; }
        /// <summary>
        /// 状态0—待处理、1—已处理
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 领药员填报的药品本位码
        /// </summary>
        public String GbCode { get; set; }
        /// <summary>
        /// 最小单位
        /// </summary>
        public String MinUnit { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int MinUnitCount { get; set; }
        /// <summary>
        /// 转换送系
        /// </summary>
        public int ConvertRate { get; set; }
        /// <summary>
        /// 生产日期描述
        /// </summary>
        public String MftDateEx { get; set; }
        /// <summary>
        /// 有效日期描述
        /// </summary>
        public String UsefulDateEx { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public String Style { get; set; }
        //创建时间
        public DateTime CreateTime { get; set; }
        //零售系数
        public int RetailRate { get; set; }
        //商品剂型
        public string DoesType { get; set; }
        //不良申报员编号
        public int LoRepterID { get; set; }
        //不良品营业部门意见人编号
        public int SaleDeptOpinionerID { get; set; }
    }
    /// <summary>
    /// Header of a record whose detail rows are kept in List. List starts as null, so callers must
    /// assign it before adding rows.
    /// </summary>
    [Serializable]
    public class Jxc_Trd_LoWaitMain
    {
        /// <summary>
        /// 采购入库单号
        /// </summary>
        public String LoNo { get; set; }
        /// <summary>
        /// 部门终端连锁类型连锁门店编码
        /// </summary>
        public String LocalLoNo { get; set; }
        /// <summary>
        /// 连锁门店编码
        /// </summary>
        public String CorpCode { get; set; }
        /// <summary>
        /// 商品审核结果
        /// </summary>
        public String Result { get; set; }
        /// <summary>
        /// 备注说明
        /// </summary>
        public String Remark { get; set; }
        /// <summary>
        /// 单据总价
        /// </summary>
        public decimal TotalAmt { get; set; }

        /// <summary>
        /// 0－采购单；1－已执行；2－结算；3－入库中，4－已入库，5－终止入库，6-医保确认，7-退货，8-Over
        /// </summary>
        public int state { get; set; }
        /// <summary>
        /// 商品采购单制单人
        /// </summary>
        public int MakerID { get; set; }
        /// <summary>
        /// 商品采购单制单人姓名
        /// </summary>
        public String MakerName { get; set; }
        /// <summary>
        /// 商品采购单审核人编码
        /// </summary>
        public int AuditorID { get; set; }
        /// <summary>
        /// 商品采购单审核人姓名
        /// </summary>
        public String AuditorName { get; set; }
        /// <summary>
        /// 商品采购单审核意见
        /// </summary>
        public String AuditorOpinion { get; set; }
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakeTime { get; set; }
        /// <summary>
        /// 商品采购明细
        /// </summary>
        public List<Jxc_Trd_LoWaitList> List { get; set; }
    }
}
