using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Supplier return header. The nullable fields stay null until they are filled.
    /// </summary>
    public class jxc_trd_rtnoutwaitemain
    {
        //
        // 摘要:
        //     退货单号
        public string RtnNo { get; set; }
        //
        // 摘要:
        //     退货日期
        public DateTime? RtnTime { get; set; }
        //
        // 摘要:
        //     入库单号
        public string OBuyNo { get; set; }
        //
        // 摘要:
        //     单据编号
        public string djbh { get; set; }
        //
        // 摘要:
        //     发票号
        public string InvoiceNo { get; set; }
        //
        // 摘要:
        //     供应商编号
        public string SupplierID { get; set; }
        //
        // 摘要:
        //     供应商名称
        public string SupplierName { get; set; }
        //
        // 摘要:
        //     应付款
        public decimal? DueAmt { get; set; }
        //
        // 摘要:
        //     应付款（未付款）
        public decimal? WaitPayAmt { get; set; }
        //
        // 摘要:
        //     实付款
        public decimal? Payment { get; set; }
        //
        // 摘要:
        //     供应商ID
        public int? RePsnID { get; set; }
        //
        // 摘要:
        //     供应商名
        public string RePsnName { get; set; }
        //
        // 摘要:
        //     操作者
        public int? OperID { get; set; }
        //
        // 摘要:
        //     操作者名
        public string OperName { get; set; }
        //
        // 摘要:
        //     验收员ID
        public int? InspectorID { get; set; }
        //
        // 摘要:
        //     验收员名
        public string InspectorName { get; set; }
        //
        // 摘要:
        //     状态
        public byte? ChkState { get; set; }
        //
        // 摘要:
        //     备注
        public string Remark { get; set; }
        //
        // 摘要:
        //     0：单位退货单 1：联盟链退货单 2：配送中心退货单
        public int? BillType { get; set; }
        //
        // 摘要:
        //     制单人ID
        public int? MakerID { get; set; }
        //
        // 摘要:
        //     制单人名
        public string MakerName { get; set; }
        //
        // 摘要:
        //     制单时间
        public DateTime? MakeTime { get; set; }
        //
        // 摘要:
        //     审核人ID
        public int? AuditorID { get; set; }
        //
        // 摘要:
        //     审核人名
        public string AuditorName { get; set; }
        //
        // 摘要:
        //     初审核时间
        public DateTime? FirstChkTime { get; set; }
        //
        // 摘要:
        //     补充提交单据的时间
        public DateTime? AdjSubmitTime { get; set; }
        //
        // 摘要:
        //     单据文件编号
        public string BillFileNo { get; set; }
        //
        // 摘要:
        //     退货类型
        public int? ReturnType { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        public string kaipiaodjbh { get; set; }
        /// <summary>
        /// rq, ontime and AuditDate are strings, not DateTime, so any date logic needs parsing
        /// first. They mirror the fields of ElralorChainRtnMain.
        /// </summary>
        public string rq { get; set; }
        public string ontime { get; set; }
        /// <summary>
        /// These audit fields hold the reply fields of ElralorChainRtnMain in string form.
        /// </summary>
        public string AuditMan { get; set; }
        public string AuditOpinion { get; set; }
        public string AuditDate { get; set; }
    }

    /// <summary>
    /// Return header in the shape of the chain record. Here hsje is a string and AuditState is a
    /// non-nullable byte.
    /// </summary>
    public class ElralorChainRtnMain
    {
        public string Id { get; set; }
        public string rq { get; set; }
        public string ontime { get; set; }
        public string djbh { get; set; }
        public string kaipiaodjbh { get; set; }
        public string hsje { get; set; }
        public string corpcode { get; set; }
        /// <summary>
        /// A byte defaults to 0, so an unset AuditState cannot be told apart from state 0.
        /// </summary>
        public byte AuditState { get; set; }
        public string AuditMan { get; set; }
        public string AuditOpinion { get; set; }
        public string AuditDate { get; set; }
    }
}
