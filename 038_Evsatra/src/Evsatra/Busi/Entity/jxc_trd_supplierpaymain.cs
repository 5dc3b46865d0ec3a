/*
 * Header of a supplier payment record: display number, creator, supplier, payer, auditor, payment
 * time, total and remark. Each property is backed by a private field with no logic in its
 * accessors. Status starts as the string "0", and ID starts as a fresh CommonUtil.CreateGUID value
 * for each instance.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Evsatra.Base.Utility;
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// JXC_Trd_SupplierPayMain 付款记录主单
    /// </summary>
    public class JXC_Trd_SupplierPayMain
    {
        private string _id = CommonUtil.CreateGUID();
        private string _spmNo;
        private bool _ischeck;
        /// <summary>
        /// DateTime fields are not nullable, so they read as DateTime.MinValue until set.
        /// </summary>
        private DateTime _createTime;//付款记录单创建时间
        private int _createorId;//付款记录单制单人编号
        private string _createorname;//付款记录单制单人
        private string _supplerId;//供应商编号
        private string _supplierName;//供应商名称
        private DateTime _payTime;//付款时间
        private int _payID;//付款人编号
        private string _payName;//付款人姓名
        private int _auditorID;//审核人编号
        private string _auditorName;//审核人姓名
        /// <summary>
        /// Status is text, not a number; new headers start at "0".
        /// </summary>
        private string _zt = "0";
        /// <summary>
        /// Total is stored as given; this class doesn't sum any detail rows into it.
        /// </summary>
        private decimal _total;
        private string _remark;

        /// <summary>
        /// 付款记录ID
        /// </summary>
        public string ID { get => _id; set => _id = value; }
        /// <summary>
        /// Plain selection flag, false by default.
        /// </summary>
        public bool ischeck{ get => _ischeck; set => _ischeck = value; }
        /// <summary>
        /// 付款记录显示的编码
        /// </summary>
        public string SpmNo { get => _spmNo; set => _spmNo = value; }
        /// <summary>
        /// 状态
        /// </summary>
        public string ZT { get => _zt; set => _zt = value; }
        /// <summary>
        /// Creator name; nothing checks that it matches CreateorId.
        /// </summary>
        public string Createorname { get => _createorname; set => _createorname = value; }
        /// <summary>
        /// 付款记录单创建时间
        /// </summary>
        public DateTime CreateTime { get => _createTime; set => _createTime = value; }
        /// <summary>
        /// 付款记录单制单人编号
        /// </summary>
        public int CreateorId { get => _createorId; set => _createorId = value; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string SupplerId { get => _supplerId; set => _supplerId = value; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName { get => _supplierName; set => _supplierName = value; }
        /// <summary>
        /// 付款时间
        /// </summary>
        public DateTime PayTime { get => _payTime; set => _payTime = value; }
        /// <summary>
        /// 付款人编号
        /// </summary>
        public int PayID { get => _payID; set => _payID = value; }
        /// <summary>
        /// 付款人姓名
        /// </summary>
        public string PayName { get => _payName; set => _payName = value; }
        /// <summary>
        /// 审核人编号
        /// </summary>
        public int AuditorID { get => _auditorID; set => _auditorID = value; }
        /// <summary>
        /// 审核人姓名
        /// </summary>
        public string AuditorName { get => _auditorName; set => _auditorName = value; }

        public decimal Total { get => _total; set => _total = value; }
        public string Remark { get => _remark; set => _remark = value; }
    }
}
