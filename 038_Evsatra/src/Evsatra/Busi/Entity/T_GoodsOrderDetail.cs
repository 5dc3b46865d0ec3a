using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Order line. CreateDate is set to the local current time when the object is built.
    /// </summary>
    public class T_GoodsOrderDetail
    {
        /// <summary>
        /// DateTime.Now is local time, so times from machines in different zones are not directly
        /// comparable.
        /// </summary>
        public T_GoodsOrderDetail() { CreateDate = DateTime.Now; }
        //
        // 摘要:
        //     ID
        public string Id { get; set; }
        //
        // 摘要:
        //     订单ID
        public string OrderId { get; set; }
        //
        // 摘要:
        //     单号
        public string OrderNo { get; set; }
        //
        // 摘要:
        //     商品ID
        public string spid { get; set; }
        //
        // 摘要:
        //     商品合计金额
        public Decimal? Total { get; set; }
        //
        // 摘要:
        //     状态：1，已保存，4，已提交（待接收）5，已发货(待收货)，6，已收货（已完成），7 已取消
        public int? Status { get; set; }
        //
        // 摘要:
        //     订单金额
        public Decimal? OrderCost { get; set; }
        //
        // 摘要:
        //     创建人ID
        public string CreateId { get; set; }
        //
        // 摘要:
        //     创建人
        public string CreateMan { get; set; }
        //
        // 摘要:
        //     创建时间
        public DateTime? CreateDate { get; set; }
        //
        // 摘要:
        //     更新人ID
        public string UpdateManId { get; set; }
        //
        // 摘要:
        //     更新人
        public string UpdateMan { get; set; }
        //
        // 摘要:
        //     更新时间
        public DateTime? UpdateDate { get; set; }
        //
        // 摘要:
        //     SPTM
        public string Sptm { get; set; }
        //
        // 摘要:
        //     批准文号
        public string ApvNo { get; set; }
        //
        // 摘要:
        //     商品名称
        public string SpName { get; set; }
        //
        // 摘要:
        //     商品照片
        public string SpPic { get; set; }
        //
        // 摘要:
        //     规格
        public string Style { get; set; }
        //
        // 摘要:
        //     厂家
        public string Factory { get; set; }
        //
        // 摘要:
        //     商品单价
        public Decimal? Price { get; set; }
    }
    /// <summary>
    /// Order header. Status and SendStatus share the code list in their comments.
    /// </summary>
    public class T_GoodsOrders
    {
        /// <summary>
        /// New orders start with local-time CreateDate and isDelete set to the string "0", meaning
        /// not deleted.
        /// </summary>
        public T_GoodsOrders() { CreateDate = DateTime.Now; isDelete = ((Convert.ToString("0"))); }
        //
        // 摘要:
        //     ID
        public string Id { get; set; }
        //
        // 摘要:
        //     订单号
        public string OrderNo { get; set; }
        //
        // 摘要:
        //     发送单位ID
        public string SendOrgId { get; set; }
        //
        // 摘要:
        //     发送单位名称
        public string SendOrgName { get; set; }
        //
        // 摘要:
        //     发送单位ERPNO
        public string SendErpNo { get; set; }
        //
        // 摘要:
        //     接收单位ID
        public string ReceiveOrgId { get; set; }
        //
        // 摘要:
        //     接收单位名称
        public string ReceiveOrgName { get; set; }
        //
        // 摘要:
        //    地址
        public string Address { get; set; }
        //
        // 摘要:
        //     用户昵称
        public string ContactName { get; set; }
        //
        // 摘要:
        //     用户手机号码
        public string OrdersMobile { get; set; }
        //
        // 摘要:
        //     状态：1，已保存，4，已提交（待接收）5，已发货(待收货)，6，已收货（已完成），7 已取消
        public int? Status { get; set; }
        //
        // 摘要:
        //     订单金额
        public Decimal? OrderCost { get; set; }
        //
        // 摘要:
        //     创建人
        public string CreateMan { get; set; }
        //
        // 摘要:
        //     创建时间
        public DateTime? CreateDate { get; set; }
        //
        // 摘要:
        //     更新人ID
        public string UpdateManId { get; set; }
        //
        // 摘要:
        //     更新人
        public string UpdateMan { get; set; }
        //
        // 摘要:
        //     创建人ID
        public string CreateId { get; set; }
        //
        // 摘要:
        //     更新时间
        public DateTime? UpdateDate { get; set; }
        //
        // 摘要:
        //     微信Openid，用户订阅服务提醒
        public string WxTmpl { get; set; }
        //
        // 摘要:
        //     状态：1，已保存，4，已提交（待接收）5，已发货(待收货)，6，已收货（已完成），7 已取消
        public int? SendStatus { get; set; }
        //
        // 摘要:
        //     提交人ID
        public string SubmitManId { get; set; }
        //
        // 摘要:
        //     提交时间
        public DateTime? SubmitDate { get; set; }
        //
        // 摘要:
        //     发货人ID
        public string SendManId { get; set; }
        //
        // 摘要:
        //     发货时间
        public DateTime? SendDate { get; set; }
        //
        // 摘要:
        //     收货人ID
        public string ReceiveManId { get; set; }
        //
        // 摘要:
        //     收货时间
        public DateTime? ReceiveDate { get; set; }
        //
        // 摘要:
        //     取消人ID
        public string CancelManId { get; set; }
        //
        // 摘要:
        //     取消时间
        public DateTime? CancelDate { get; set; }
        //
        // 摘要:
        //     接收人收货地址
        public string ReceiveXqAddress { get; set; }
        //
        // 摘要:
        //     是否已经删除，等于0表示未删除，等于1表示已删除
        public string isDelete { get; set; }
    }
    /// <summary>
    /// 在线会员联盟链登录系统用户
    /// </summary>
    public class ElralorSysUser
    {
        /// <summary>
        /// Login user record. UserType and State are plain ints.
        /// </summary>
        public int Id { get; set; }
        public string StaffCode { get; set; }
        public string UserName { get; set; }
        public string NickName { get; set; }
        public string LoginName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// 联盟链0，末级司法局1
        /// </summary>
        public int UserType { get; set; }
        public string Phone { get; set; }
        public int State { get; set; }
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// The backing field is overwritten on every read of DisplayName.
        /// </summary>
        private string _displayName;
        /// <summary>
        /// 展示用名称
        /// </summary>
        public string DisplayName { get { _displayName = UserName + "-" + Phone; return _displayName; } set { _displayName = value; } }
        
    }
}
