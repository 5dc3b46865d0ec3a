using System;
using System.Collections.Generic;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Supplier return line. It inherits the header type but redeclares RtnNo, djbh, RtnTime,
    /// Remark and AuditorName.
    /// </summary>
    public class jxc_trd_rtnoutwaitelist : jxc_trd_rtnoutwaitemain
    {
        /// <summary>
        /// The header is also held as a separate public field. Its values are independent of the
        /// inherited header properties.
        /// </summary>
        public jxc_trd_rtnoutwaitemain rtnoutwaitemain;
        /// <summary>
        /// The redeclared properties hide the base ones. A value set through this type is not seen
        /// through a jxc_trd_rtnoutwaitemain reference, and the reverse also holds. RtnTime is
        /// non-nullable here but nullable in the base.
        /// </summary>
        public string ID { get; set; }
        //
        // 摘要:
        //     退货单号
        public string RtnNo { get; set; }
        //
        // 摘要:
        //     单据编号
        public string djbh { get; set; }
        //
        // 摘要:
        //     退货日期
        public DateTime RtnTime { get; set; }
        //
        // 摘要:
        //     商品编号
        public string spbh { get; set; }
        //
        // 摘要:
        //     商品名称
        public string spmch { get; set; }
        //
        // 摘要:
        //     规格型号
        public string shpgg { get; set; }
        //
        // 摘要:
        //     商品单位
        public string dw { get; set; }
        //
        // 摘要:
        //     商品产地
        public string shpchd { get; set; }
        //
        // 摘要:
        //     批准文号
        public string pizhwh { get; set; }
        //
        // 摘要:
        //     数量
        public decimal? shl { get; set; }
        //
        // 摘要:
        //     退货数量
        public decimal? thshl { get; set; }
        //
        // 摘要:
        //     本次实退货数量
        public decimal? bcshl { get; set; }
        //
        // 摘要:
        //     金额
        public decimal? hshj { get; set; }
        //
        // 摘要:
        //     退货价
        public decimal? hsje { get; set; }
        //
        // 摘要:
        //     失效日期
        public string sxrq { get; set; }
        //
        // 摘要:
        //     保质期
        public string baozhiqi { get; set; }
        //
        // 摘要:
        //     批发日
        public string MftDateEx { get; set; }
        //
        // 摘要:
        //     批号
        public string pihao { get; set; }
        //
        // 摘要:
        //     批次
        public string pici { get; set; }
        //
        // 摘要:
        //     货位
        public string hw { get; set; }
        //
        // 摘要:
        //     处理状态
        public byte State { get; set; }
        //
        // 摘要:
        //     备注
        public string Remark { get; set; }
        //
        // 摘要:
        //     创建时间
        public DateTime CreateTime { get; set; }
        //
        // 摘要:
        //     库存数量
        public int LocalStkQty { get; set; }
        //
        // 摘要:
        //     库存数量（零售）
        public int LocalRetailStkQty { get; set; }
        //
        // 摘要:
        //     TRD批次档案表
        public List<JXC_Good_Batch> GoodBatchs { get; set; }
        //
        // 摘要:
        //     选中的批次
        public JXC_Good_Batch SelectedGoodBatch { get; set; }
        /// <summary>
        /// 零售换算率
        /// </summary>
        //
        // 摘要:
        //     零售换算率
        public int RetailRate { get; set; }
        /// <summary>
        /// 零售单位
        /// </summary>
        //
        // 摘要:
        //     零售单位
        public string RetailUnit { get; set; }
        //
        // 摘要:
        //     原批次
        public string BatchNoOld { get; set; }
        //
        // 摘要:
        //     大包装退货数量
        public decimal? thzshl { get; set; }
        //
        // 摘要:
        //     大包装含散零退货数量
        public decimal? thchlshl { get; set; }
        //
        // 摘要:
        //     消息行ID
        public int rowId { get; set; }


        #region  2017-01-12
        /// <summary>
        /// 配送中心编码
        /// </summary>
        public string CorpCode { get; set; }
        /// <summary>
        /// CorpName has no comment of its own and sits beside CorpCode.
        /// </summary>
        public string CorpName { get; set; }
        #endregion
        #region 2017-01-13
        /// <summary>
        /// 审核人
        /// </summary>
        public string AuditorName { get; set; }
        #endregion
    }
}
