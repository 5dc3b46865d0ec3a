using System;
using System.Collections.Generic;

namespace Evsatra.Frm.AppSale.BaseClass.Entity
{
    /// <summary>
    /// Stock held by one basket line (goods and batch): the stock read, what the basket takes in
    /// whole and split units, and what is left.
    /// </summary>
    public class SaleStkQty
    {
        public int ID { get; set; }
        public JXC_Good_BaseInfo Info { get; set; }
        public string GoodCode { get; set; }
        public string BatchNo { get; set; }
        public bool IsCanRetail { get; set; }
        public decimal StkQty { get; set; }
        public decimal RetailStkQty { get; set; }
        public decimal SaleSStkQty { get; set; }
        public decimal SaleRetailStkQty { get; set; }
        public decimal SurplusStkQty { get; set; }
        public decimal SurplusRetailStkQty { get; set; }
        public decimal SplitRetailStkQty { get; set; }
        public decimal NoSaleQty { get; set; }
        public decimal NoSaleRetailQty { get; set; }
        public int RID { get; set; }
        public string UsefulDate { get; set; }
    }

    /// <summary>One price tier of a basket line: quantity sold at a price, and why.</summary>
    public class SalePriceNum
    {
        public decimal SalePrice { get; set; }
        public decimal SaleNum { get; set; }
        public string Remark { get; set; }
    }

    /// <summary>A payment method chosen at checkout with the amount it takes.</summary>
    public class JXC_B_Cambist_Ext
    {
        public JXC_B_Cambist Cambist { get; set; }
        public decimal PayAmt { get; set; }
        public bool IsReadOnly { get; set; }
    }

    /// <summary>A payment method with the amount paid through it in a shift (jxc_trd_salepay summed).</summary>
    public class JXC_B_Cambist_Amt : JXC_B_Cambist
    {
        public decimal PayAmt { get; set; }
    }
    /// <summary>A row of jxc_trd_outordermain.</summary>
    public class jxc_trd_outordermain
    {
        public int Status { get; set; }
        public string OrderFrom { get; set; }
        public string ShopName { get; set; }
        public string ShopId { get; set; }
        public string ShopSite { get; set; }
        public int ShopOrderStatus { get; set; }
        public string ShopBuyerId { get; set; }
        public string CompanyId { get; set; }
        public string DistributorsId { get; set; }
        public string SupplierId { get; set; }
        public string OutOrderNo { get; set; }
        public string OnlineOrderNo { get; set; }
        public string OutOrderFrom { get; set; }
        public string OutOrderType { get; set; }
        public DateTime? OutOrderDate { get; set; }
        public DateTime? OutOrderModifyTime { get; set; }
        public int OutOrderStatus { get; set; }
        public decimal OutOrderDueAmt { get; set; }
        public decimal OutOrderPayment { get; set; }
        public decimal OutOrderFreeAmount { get; set; }
        public string OutOrderLabels { get; set; }
        public string OutOrderRemark { get; set; }
        public string OutOrderSeller { get; set; }
        public string OutOrderreferrerId { get; set; }
        public string OutOrderReferrerName { get; set; }
        public DateTime? OutOrderCreateTime { get; set; }
        public DateTime? OutPayDate { get; set; }
        public string OutPayId { get; set; }
        public string OutPayCurrency { get; set; }
        public string BuyerMsg { get; set; }
        public string ReceiverCountry { get; set; }
        public int ReceiverState { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverDistrict { get; set; }
        public string ReceiverTown { get; set; }
        public string ReceiverAddress { get; set; }
        public string ReceiverZip { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverMobile { get; set; }
        public string ReceiverEmail { get; set; }
        public DateTime? RecieveTime { get; set; }
        public string LogisticsCompanyId { get; set; }
        public string LogisticsCompany { get; set; }
        public string LogisticsId { get; set; }
        public string Freight { get; set; }
        public string WmsId { get; set; }
        public DateTime? PlanSendDate { get; set; }
        public DateTime? SendDate { get; set; }
        public int IsPayOnDelivery { get; set; }
        public string InvoiceTitle { get; set; }
        public string InvoiceType { get; set; }
        public string InvoiceTaxNo { get; set; }
        public string DataObj { get; set; }
        public int? Id { get; set; }
    }

    /// <summary>A row of jxc_trd_outorderlist.</summary>
    public class jxc_trd_outorderlist
    {
        public int? MainId { get; set; }
        public string GoodCode { get; set; }
        public string OutGoodCode { get; set; }
        public string GoodName { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        public decimal PayAmt { get; set; }
        public int IsGift { get; set; }
        public string SubOrderId { get; set; }
        public string RawOrderId { get; set; }
        public decimal SalePrice { get; set; }
    }

    /// <summary>A row of jxc_b_iffygoods.</summary>
    public class IffyGood
    {
        public string ID { get; set; }
        public string GoodStdCode { get; set; }
        public string DealType { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public long DealNO { get; set; }
        public string DealMemo { get; set; }
        public string DealOrgName { get; set; }
        public DateTime? ModifyTime { get; set; }
        public string BatchNo { get; set; }
        public string ProductName { get; set; }
        public int State { get; set; }
    }

    /// <summary>A gift activity (jxc_s_giftmain) that applies to a basket line, with the price it totals.</summary>
    public class jxc_s_giftsale : Evsatra.Busi.Entity.jxc_s_giftmain
    {
        public decimal TotalPrice { get; set; }
        public decimal DiscountAmt { get; set; }
    }

    /// <summary>A usage/direction (jxc_s_rcpuseage) offered in the prescription usage dialog.</summary>
    public class jxc_s_rcpuseage_extend
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A text value and its caption for combo boxes (coupon numbers).</summary>
    public class ComboItemStr
    {
        public string Value { get; set; }
        public string Text { get; set; }
    }

    /// <summary>A value/text pair for combo boxes (users, doctors, data-library keys).</summary>
    public class ComboItem
    {
        public int Value { get; set; }
        public string Code { get; set; }
        public string Text { get; set; }
    }

    /// <summary>A local change record (table syncdata) that is uploaded to the chain server.</summary>
    public class Jxc_S_SyncData
    {
        public long Id { get; set; }
        public string TableName { get; set; }
        public string ColumnValues { get; set; }
        public int Type { get; set; }
        public DateTime CreateTime { get; set; }
        public string Condition { get; set; }
    }

    /// <summary>The change record as the chain server's SyncLocalDataToServer takes it.</summary>
    public class SyncData
    {
        public long Id { get; set; }
        public string TableName { get; set; }
        public string ColumnValues { get; set; }
        public int Type { get; set; }
        public DateTime CreateTime { get; set; }
        public string Condition { get; set; }
    }

    /// <summary>Member key fields sent with each chain member call.</summary>
    public class BaseMemberParam
    {
        public long ElralorId { get; set; }
        public int LocalId { get; set; }
        public string Code { get; set; }
        public string Operator { get; set; }
        public DateTime OperaTime { get; set; }
    }

    /// <summary>A stored-value change of a member (chain Member/UpdateMemMon).</summary>
    public class UpdateMemMonParam : BaseMemberParam
    {
        public MemberMoneyHis MemMonHis { get; set; }
    }

    /// <summary>A points redemption of a member (chain Member/AddIntegralPrize).</summary>
    public class IntegralPrizeParam : BaseMemberParam
    {
        public MemberPrizeHis MemPriHis { get; set; }
    }

    /// <summary>A scan-code payment sent to the CCB pay API.</summary>
    public class PayMember
    {
        public string SupplierId { get; set; }
        public string PayOrderNo { get; set; }
        public string PayScanfCode { get; set; }
        public decimal PayAmount { get; set; }
        public string CustomerName { get; set; }
        public string ClientIP { get; set; }
        public string Remark { get; set; }
    }

    /// <summary>The order as the receipt's QR code (QrCode_OrderInfo) carries it, in JSON.</summary>
    public class QrCodeOrderInfo
    {
        public string OrderNo { get; set; }
        public int MemberId { get; set; }
        public string MemberName { get; set; }
        public string TrdTime { get; set; }
    }

    /// <summary>An ID card as the local card-reader service (localhost:6045) returns it.</summary>
    public class KaerIDCardInfo
    {
        public string UserName { get; set; }
        public string Certificate { get; set; }
        public string Address { get; set; }
        public string NationDesc { get; set; }
    }

    /// <summary>An advert of the customer display (ElralorMainApi GetViceScreenAD).</summary>
    public class ElralorViceScreenAD
    {
        public int ID { get; set; }
        /// <summary>1 the main area, 2 the bottom banner.</summary>
        public int ContentLocation { get; set; }
        /// <summary>1 an image, 2 a video.</summary>
        public int ContentType { get; set; }
        public string FileName { get; set; }
        public string FileUrl { get; set; }
        /// <summary>How long each main-area advert stays (TimeSpan text).</summary>
        public string WheelInterval { get; set; }
    }

    /// <summary>An advert whose file has been downloaded into Skin/VSFiles.</summary>
    public class VSFileMember : ElralorViceScreenAD
    {
        public string LocalFileName { get; set; }
    }

    /// <summary>A member's purchase notice (WeChat) sent through the OA API after a member sale.</summary>
    public class OaWxNoticeSendParam
    {
        public string CorpCode { get; set; }
        public string MemberName { get; set; }
        public string MemberCard { get; set; }
        public string Mobile { get; set; }
        public decimal TotalAmt { get; set; }
        public decimal IntegralChange { get; set; }
        public decimal IntegralTotal { get; set; }
        public string TrdTime { get; set; }
        public string Remark { get; set; }
    }

    /// <summary>Goods fields shown beside the basket that JXC_Good_BaseInfo's query leaves out.</summary>
    public class GoodInfoExtend
    {
        public string GoodStdCode { get; set; }
        public string GBCode { get; set; }
        public string ProductName { get; set; }
        public string DoCode { get; set; }
        public int GoodType { get; set; }
        public string Factory { get; set; }
        public string FactoryAddr { get; set; }
        public string Style { get; set; }
        public string DoesType { get; set; }
        public int CommMethod { get; set; }
        public decimal CommQty { get; set; }
        public string GoodBarCode { get; set; }
        public bool IsImport { get; set; }
        public int DrugType { get; set; }
        public int? RcpDrgType { get; set; }
        public string SBNo { get; set; }
        public int? YBDrgType { get; set; }
        public string RxType { get; set; }
    }

    /// <summary>The figures of one shift handover: sales by pay method, returns, member top-ups, cash.</summary>
    public class ShiftDuty
    {
        public int ShiftDutyID { get; set; }
        public int MachineNo { get; set; }
        public JXC_S_User Login { get; set; }
        public string UserName { get; set; }
        public string SaleUser { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }
        public string StrBeginTime { get; set; }
        public string StrEndTime { get; set; }
        public decimal SaleCountNum { get; set; }
        public decimal SumAmt { get; set; }
        public decimal TotalPayment { get; set; }
        public decimal SaleRMB { get; set; }
        public decimal SalePreCard { get; set; }
        public decimal SaleUnionpayCard { get; set; }
        public decimal SalePay { get; set; }
        public decimal RtnInCountNum { get; set; }
        public decimal RtnInTotalAmt { get; set; }
        public decimal MemberPreAmt { get; set; }
        public decimal MemberRecharAmt { get; set; }
        public decimal MemberRecharAmtRMB { get; set; }
        public decimal MemberRecharJF { get; set; }
        public decimal MemberRecharUnionpayCard { get; set; }
        public decimal MemberRecharWX { get; set; }
        public decimal MemberRecharYBK { get; set; }
        public decimal MemberRecharZFB { get; set; }
        public decimal ShiftAmount { get; set; }
        public decimal ChangeAmount { get; set; }
        public decimal PettyCash { get; set; }
        public string DifReason { get; set; }
    }

    /// <summary>
    /// 038's goods row with the columns the sale front's queries add: stock place names, stock held by
    /// suspended orders, promotion and member-price limits, commission levels.
    /// </summary>
    public class JXC_Good_BaseInfo : Evsatra.Busi.Entity.JXC_Good_BaseInfo
    {
        public string StkName { get; set; }
        public string ShelfName { get; set; }
        public string YBDrgTypeText { get; set; }
        public decimal NoSaleQty { get; set; }
        public decimal NoSaleRetailQty { get; set; }
        public int SaleNum { get; set; }
        public int MinStcQty { get; set; }
        public bool IsCheck { get; set; }
        public bool IsUploadSafeCode { get; set; }
        public string CommLevel { get; set; }
        public int CommLevelMethod { get; set; }
        public decimal CommLevelQty { get; set; }
        public int DaySpcType { get; set; }
        public int TimeSpcType { get; set; }
        public decimal hdxgshl { get; set; }
        public decimal MemberCount { get; set; }
        public int MemberPriceLimitType { get; set; }
        public string MemberPriceLimitStartTime { get; set; }
        public string MemberPriceLimitEndTime { get; set; }
        public string UsefulDate { get; set; }
        public decimal MemberPriceLimitCount { get; set; }
    }

    /// <summary>038's user row with the cashier limits (jxc_s_user) and the seller chosen for the sale.</summary>
    public class JXC_S_User : Evsatra.Busi.Entity.JXC_S_User
    {
        public string OrderMaxFavMethod { get; set; }
        public decimal OrderMaxFav { get; set; }
        public string GoodMaxFavMethod { get; set; }
        public decimal GoodMaxFav { get; set; }
        public int? SaleID { get; set; }
        public string SaleName { get; set; }
        public bool IsLED { get; set; }
    }

    /// <summary>038's server configuration with the pay-merchant fields the pay calls read.</summary>
    public class CorpConfig : Evsatra.Busi.Entity.CorpConfig
    {
        public string PayCustomerId { get; set; }
        public int JoinPayType { get; set; }
    }

    /// <summary>038's points rule with the caption of its prize mode.</summary>
    public class JXC_B_IntegralSet : Evsatra.Busi.Entity.JXC_B_IntegralSet
    {
        public string PrizeMode2 { get; set; }
    }

    /// <summary>038's points record with the caption of its prize mode.</summary>
    public class JXC_B_IntegralListBase : Evsatra.Busi.Entity.JXC_B_IntegralListBase
    {
        public string PrizeMode2 { get; set; }
    }

    /// <summary>038's batch special price with the quantity already sold at it.</summary>
    public class jxc_good_bargainprice_list : Evsatra.Busi.Entity.BusinessMM.jxc_good_bargainprice_list
    {
        public decimal MaxCurrentQty { get; set; }
    }

    /// <summary>038's purchase-request row with its grid row number.</summary>
    public class jxc_good_ShortSupply : Evsatra.Busi.Entity.jxc_good_shortsupply
    {
        public int RowNum { get; set; }
        public string GbCode { get; set; }
    }

    /// <summary>A gift of an activity as given with a sale: quantity, price, cost and amount.</summary>
    public class jxc_s_giftgoods : Evsatra.Busi.Entity.jxc_s_giftgoods
    {
        public decimal SaleQty { get; set; }
        public decimal SalePrice { get; set; }
        public decimal Cost { get; set; }
        public decimal TotalAmt { get; set; }
    }

    /// <summary>A chosen seller kept in a control's Tag: the user ID and name.</summary>
    public class KeyValue
    {
        public int? KeyInt { get; set; }
        public string Value { get; set; }
    }

    /// <summary>A combo-box entry: "key" is the selected value, "Value" the text shown.</summary>
    public class KeyValueMod<TKey, TValue>
    {
        public KeyValueMod(TKey key, TValue value)
        {
            this.key = key;
            Value = value;
        }

        public TKey key { get; set; }
        public TValue Value { get; set; }
    }
}
