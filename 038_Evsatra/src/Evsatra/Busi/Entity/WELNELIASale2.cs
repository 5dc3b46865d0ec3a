using System;
using ZYSocket.share;

namespace Evsatra.Busi.Entity
{
//OperaType	int	操作类型销售1验收2录入3调拨4出库单5入库单9申请单
//int OperaType 操作类型 销售1 验收2 录入3 调拨4 出库单5 入库单9申请单
//string OperaTime	String(20)	操作时间，时间格式：yyyy-MM-dd hh:mm:ss
//string OrderNo	String(20)	单号，操作类型3时，为采购订单，操作类型4、5时为出入库单号
//string OrderTime	String(20)	订单时间
//string SupplierName	String(100)	供应商名称，如果是调拨单，表示客户名称
//string GoodCode	String(30)	商品代码
//string GoodName	String(100)	商品描述
//string Factory	String(100)	生产厂家
//string ConvertRate	String(20)	转换系数
//string BatchNo	String(20)	批号
//time MftDate String(19)	生产日期，格式：yyyy-MM-dd hh:mm:ss
//time UsefulDate	String(19)	有效期，格式：yyyy-MM-dd hh:mm:ss
//string	Unit String(10)	单位
//string	Style String(10)	剂型
//string	ApvNo	String(30)	 批准文号
//long LoadCount		上传计数
//decimal Quantity		数量
//decimal Price		价格
//decimal TotalAmt		销售总金额
    #region 	//销售操作流水信息 远程服务接口传入类型

    /// <summary>
    /// 销售操作流水信息 远程服务接口传入类型
    /// </summary>
    [FormatClassAttibutes(1006)]
    public class WELNELIASale2
    {
        /// <summary>
        /// 操作类型
        /// 销售1
        /// 验收入库2
        /// 录入入库3
        /// 调拨单4
        /// 出库单5
        /// 入库单9
        /// 申请单
        /// </summary>
        public int OperaType { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperaTime { get; set; }
        /// <summary>
        /// 单号
        /// ?操作类型3时，为采购订单
        /// ?4、5时为出入库单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 订单时间
        /// </summary>
        public string OrderTime { get; set; }
        /// <summary>
        /// 供应商名称
        /// 如果是调拨单，表示客户名称
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string GoodCode { get; set; }
        /// <summary>
        /// 商品描述
        /// </summary>
        public string GoodName { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Factory { get; set; }
        /// <summary>
        /// 转换系数
        /// </summary>
        public string ConvertRate { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 生产日期
        /// 格式：yyyy-MM-dd hh:mm:ss
        /// </summary>
        public string MftDate { get; set; }
        /// <summary>
        /// 有效期
        /// 格式：yyyy-MM-dd hh:mm:ss
        /// </summary>
        public string UsefulDate { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string Style { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo { get; set; }
        /// <summary>
        /// 上传计数
        /// </summary>
        public long LoadCount;
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 销售总金额
        /// </summary>
        public decimal TotalAmt { get; set; }
    }
    #endregion 
}
