/*
 * Declares the data shapes exchanged with the supply-chain purchasing service. These cover product
 * listings and their variants for new-drug, activity, selection and business-activity items,
 * remote orders, stock and order query rows, delivery headers and lines, and order write-back
 * records. Replies arrive in ChainApiReturn<T> for a single payload or ChainApiReturnData<T> for a
 * list, and the WithTotal variants add totalCount. Every member is a plain auto-property, so
 * parsing, defaults and validation fall to the code that fills and reads these objects. Numeric
 * fields differ in type between shapes (decimal, double or string), so moving a value from one
 * shape to another needs explicit conversion.
 */
using System;
using System.Collections.Generic;
using EvsaTra.Elralor.Data.Sync.Client.Utility;

namespace EvsaTra.Base.Busi.Api.Chain
{
    #region 药购供应链相关接口
    /// <summary>
    /// One row of a remote purchase order listing. hsje is a double, while price fields elsewhere
    /// are decimal, so summing or comparing it with them needs an explicit conversion. IsHide is
    /// only a flag: whatever filters hidden rows must read it itself.
    /// </summary>
    public class ChainApiRemoteOrder
    {
        /// <summary>
        /// 客户端生成的行号
        /// </summary>
        public int RowIndex { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string djbh { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime djrq { get; set; }
        /// <summary>
        /// 含税金额
        /// </summary>
        public double hsje { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// 是否隐藏
        /// </summary>
        public bool IsHide { get; set; }
    }

    /// <summary>
    /// Base product listing that the new-drug, activity, selection-result and business-activity
    /// shapes extend, so a field added here appears on all of them. The quantities count and kcshl
    /// are strings while prices are decimal, so a purchase quantity must be parsed before it can be
    /// checked against stock. ywy, ImgUrl, zbz, bz and sxrq are typed object and hold whatever the
    /// populating code puts there. hdlx starts as "2" on every new instance, subclasses included,
    /// unless it is overwritten.
    /// </summary>
    public class ChainApiProductInfo
    {
        /// <summary>
        /// 采购数量
        /// </summary>
        public string count { get; set; }
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsCheck { get; set; }
        /// <summary>
        /// 商品ID 存储编码
        /// </summary>
        public string spid { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string spbh { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string spmch { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string shpgg { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string dw { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string shpchd { get; set; }
        /// <summary>
        /// 业务员/联系人
        /// </summary>
        public object ywy { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string dh { get; set; }
        /// <summary>
        /// 图片地址
        /// </summary>
        public object ImgUrl { get; set; }
        /// <summary>
        /// 装箱数
        /// </summary>
        public object zbz { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public object bz { get; set; }
        /// <summary>
        /// 是否会员专享
        /// </summary>
        public bool IsUseSaler { get; set; }
        /// <summary>
        /// 是否百强药品
        /// </summary>
        public bool IsRetail { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public object sxrq { get; set; }
        /// <summary>
        /// 可供数量
        /// </summary>
        public string kcshl { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string pihao { get; set; }
        /// <summary>
        /// 不含税价格
        /// </summary>
        public decimal zdshj { get; set; }
        /// <summary>
        /// 含税价格
        /// </summary>
        public decimal yzdshj { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string jixing { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal lshj { get; set; }
        /// <summary>
        /// 商品类型 XY西药 ZY中药 MZY民族药 HCP化妆品
        /// </summary>
        public string lb { get; set; }
        /// <summary>
        /// 本地库存
        /// </summary>
        public decimal LocalStock { get; set; }
        /// <summary>
        /// 匹配ID
        /// </summary>
        public string match_spid { get; set; }
        /// <summary>
        /// 业务员名称
        /// </summary>
        public string SalerName { get; set; }
        /// <summary>
        /// 业务员编码
        /// </summary>
        public string SalerCode { get; set; }
        /// <summary>
        /// 商品条码
        /// </summary>
        public string tm { get; set; }
        /// <summary>
        /// 助记码
        /// </summary>
        public string zjm { get; set; }
        /// <summary>
        /// 活动类型
        /// </summary>
        public string hdlx { get; set; } = "2";
    }

    /// <summary>
    /// 新药推荐
    /// </summary>
    public class ChainApiNewProductInfo : ChainApiProductInfo
    {
        /// <summary>
        /// 备注
        /// </summary>
        public string beizhu { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public new string jixing { get; set; }
    }

    /// <summary>
    /// 活动商品
    /// </summary>
    public class ChainApiActivityProduct : ChainApiProductInfo
    {
        /// <summary>
        /// 活动开始时间
        /// </summary>
        public DateTime ksrq { get; set; }

        /// <summary>
        /// 活动结束时间
        /// </summary>
        public DateTime jsrq { get; set; }

        /// <summary>
        /// 活动编码
        /// </summary>
        public string zpid { get; set; }

        /// <summary>
        /// 活动限购总数量
        /// </summary>
        public string zxgmshl { get; set; }

        /// <summary>
        /// 活动商品总数量
        /// </summary>
        public string zsshl { get; set; }

        /// <summary>
        /// 赠品单价
        /// </summary>
        public string zpdj { get; set; }

        /// <summary>
        /// 促销价
        /// </summary>
        public string cxj { get; set; }

        /// <summary>
        /// 活动内容
        /// </summary>
        public string hdnr { get; set; }

        /// <summary>
        /// 活动标题
        /// </summary>
        public string hdbt { get; set; }
    }

    /// <summary>
    /// 新药推荐
    /// </summary>
    public class ChainApiProductInfoActive : ChainApiProductInfo
    {
    }

    /// <summary>
    /// Stock query result row. Unlike ChainApiProductInfo, kcshl here is decimal and ywy, ImgUrl,
    /// zbz and sxrq are strings, so copying between the two shapes needs per-field conversion. A
    /// non-numeric kcshl string on the other side cannot be carried over directly.
    /// </summary>
    public class ChainApiGoodStockInfoReturn
    {
        /// <summary>
        /// 商品ID (订单保存的时候以这个组成商品行)
        /// </summary>
        public string spid { get; set; }
        /// <summary>
        /// 商品编码(订单反冲使用)
        /// </summary>
        public string spbh { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string spmch { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string dw { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string shpchd { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string shpgg { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string ywy { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string dh { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public string sxrq { get; set; }
        /// <summary>
        /// 可供数量
        /// </summary>
        public decimal kcshl { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public string ImgUrl { get; set; }
        /// <summary>
        /// 装箱数目
        /// </summary>
        public string zbz { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string pihao { get; set; }
        /// <summary>
        /// 不含税价格
        /// </summary>
        public decimal zdshj { get; set; }
    }

    /// <summary>
    /// Order-line reply keyed by djbh and spid. Every value, shl and kcshl included, is a string,
    /// so a quantity-against-stock check needs parsing first and must handle empty or non-numeric
    /// text.
    /// </summary>
    public class ChainApiProductOrderReturn
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public string djbh { get; set; }
        /// <summary>
        /// 商品spid
        /// </summary>
        public string spid { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public string shl { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public string sxrq { get; set; }
        /// <summary>
        /// 可供数量(库存数量)
        /// </summary>
        public string kcshl { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public string ImgUrl { get; set; }
        /// <summary>
        /// 业务员姓名
        /// </summary>
        public string ywy { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }
    }

    /// <summary>
    /// Subclass that gives selection-query results their own type; it carries exactly the
    /// ChainApiProductInfo fields and is the element type of ChainApiReturnDataSelectGood.
    /// </summary>
    public class ChainApiSelectProductInfoReturn:ChainApiProductInfo
    {
        
    }

    /// <summary>
    /// Has the fields of ChainApiProductOrderReturn plus prices and a batch number, all strings. It
    /// does not inherit from that class, so the two cannot be used in place of each other, and its
    /// batch field is named batchNo where the product shapes use pihao.
    /// </summary>
    public class ChainApiProductStockReturn
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public string djbh { get; set; }
        /// <summary>
        /// 商品spid
        /// </summary>
        public string spid { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public string shl { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public string sxrq { get; set; }
        /// <summary>
        /// 可供数量(库存数量)
        /// </summary>
        public string kcshl { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public string ImgUrl { get; set; }
        /// <summary>
        /// 业务员姓名
        /// </summary>
        public string ywy { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 不含税价格
        /// </summary>
        public string zdshj { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        public string lshj { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        public string batchNo { get; set; }
    }

    /// <summary>
    /// Envelope for a reply that carries one payload in Data alongside string status fields.
    /// Nothing here fixes which ResultCode or Status means success, so callers must check those
    /// before using Data, which may be default(T).
    /// </summary>
    public class ChainApiReturn<T>
    {
        public string ResultCode { get; set; }
        public string Status { get; set; }
        public string Remarks { get; set; }
        public string RegCode { get; set; }

        public T Data { get; set; }
    }

    /// <summary>
    /// List form of the envelope: Data is an IList&lt;T&gt; and may be null as well as empty, so
    /// check for null before iterating.
    /// </summary>
    public class ChainApiReturnData<T>
    {
        public string ResultCode { get; set; }
        public string Status { get; set; }
        public string Remarks { get; set; }
        public string RegCode { get; set; }

        public IList<T> Data { get; set; }
    }


    /// <summary>
    /// Selection-query reply with its own totalCount. Because it declares totalCount itself instead
    /// of deriving from ChainApiReturnDataWithTotal, it cannot be assigned to
    /// ChainApiReturnDataWithTotal&lt;ChainApiSelectProductInfoReturn&gt; even though the shape
    /// matches.
    /// </summary>
    public class ChainApiReturnDataSelectGood : ChainApiReturnData<ChainApiSelectProductInfoReturn>
    {
        /// <summary>
        /// 查询总条数
        /// </summary>
        public int totalCount { get; set; }
    }

    /// <summary>
    /// Non-generic name for a list of delivery headers; totalCount comes from
    /// ChainApiReturnDataWithTotal.
    /// </summary>
    public class ChainApiReturnDataDeliverMain : ChainApiReturnDataWithTotal<ChainApiDeliverMain>
    {

    }

    /// <summary>
    /// Header values sent with an order. PurPlanTime is a string, so the caller must format the
    /// date in whatever form the receiving side expects.
    /// </summary>
    public class ChainApiOrderMainSendInfo
    {
        public string PurPlanTime { get; set; }
        public string Contacts { get; set; }
        public string ContactsTel { get; set; }
        public string Remark { get; set; }
        public string CorpCode { get; set; }
    }

    /// <summary>
    /// totalCount is carried separately from Data and can differ from Data.Count, so use it, not
    /// the list length, when the total number of matches is needed.
    /// </summary>
    public class ChainApiReturnDataWithTotal<T> : ChainApiReturnData<T>
    {
        /// <summary>
        /// 查询总条数
        /// </summary>
        public int totalCount { get; set; }
    }

    /// <summary>
    /// Single-payload envelope with the same totalCount addition.
    /// </summary>
    public class ChainApiReturnWithTotal<T> : ChainApiReturn<T>
    {
        /// <summary>
        /// 查询总条数
        /// </summary>
        public int totalCount { get; set; }
    }

    /// <summary>
    /// Write-back record for an order: OrderNum ties it to the order, and BackTime is a string
    /// whose format is set by whoever fills it.
    /// </summary>
    public class ChainApiOrderBackInfo
    {
        /// <summary>
        /// 是否返冲
        /// </summary>
        public bool IsBack { get; set; }

        /// <summary>
        /// 返冲日期
        /// </summary>
        public string BackTime { get; set; }

        /// <summary>
        /// 返冲人姓名
        /// </summary>
        public string BackPerson { get; set; }


        /// <summary>
        /// 编码 对应订单编号
        /// </summary>
        public string OrderNum { get; set; }

        public string BackPersonTel { get; set; }
    }

    /// <summary>
    /// Delivery header row. Every amount, quantity, date and status is a string, so totals or
    /// comparisons over ddje, fhje, wfhje, fhshl and wfhshl need parsing and a rule for empty
    /// values.
    /// </summary>
    public class ChainApiDeliverMain
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public string ddbh { get; set; }
        /// <summary>
        /// 发货单号
        /// </summary>
        public string fhdh { get; set; }
        /// <summary>
        /// 订单金额
        /// </summary>
        public string ddje { get; set; }
        /// <summary>
        /// 发货金额
        /// </summary>
        public string fhje { get; set; }
        /// <summary>
        /// 未发货金额
        /// </summary>
        public string wfhje { get; set; }
        /// <summary>
        /// 发货数量
        /// </summary>
        public string fhshl { get; set; }
        /// <summary>
        /// 未发货数量
        /// </summary>
        public string wfhshl { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public string shhr { get; set; }
        /// <summary>
        /// 收货人电话
        /// </summary>
        public string shhrdh { get; set; }
        /// <summary>
        /// 发货日期
        /// </summary>
        public string fhrq { get; set; }
        /// <summary>
        /// 订单日期
        /// </summary>
        public string ddrq { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public string ddzht { get; set; }
    }

    /// <summary>
    /// Business activity listing built on ChainApiProductInfo. LocalStock is redeclared with new as
    /// int, hiding the decimal base property. Code that holds the object through a
    /// ChainApiProductInfo reference reads and writes the base decimal value, which is separate
    /// storage, so the two values can disagree unless both are set.
    /// </summary>
    public class ChainApiBusinessActivities : ChainApiProductInfo
    {
        /// <summary>
        /// 活动内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 选购规则
        /// </summary>
        public string Spe { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// 本地库存
        /// </summary>
        public new int LocalStock { get; set; }
    }

    /// <summary>
    /// One product line of a delivery; bcshl and syshl are strings, so arithmetic on delivered and
    /// remaining amounts requires parsing first.
    /// </summary>
    public class ChainApiDeliverList
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        public string spbh { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string spmch { get; set; }
        /// <summary>
        /// 发货数量
        /// </summary>
        public string bcshl { get; set; }
        /// <summary>
        /// 剩余数量
        /// </summary>
        public string syshl { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string gg { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string ph { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public string yxq { get; set; }
        /// <summary>
        /// 厂商
        /// </summary>
        public string chsh { get; set; }
    }


    #endregion
}
