/*
 * Holds one sales-list line item as a flat set of auto-implemented string properties with no
 * constructor, initializers or logic. Every value, including quantities, prices, dates and flags,
 * is therefore text and starts as null until set, so any parsing, validation or consistency
 * between fields falls to the code that fills or reads an instance.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.General
{
	public class jxc_trd_salelist
	{
		public string ID { get; set; }
		public string SaleNo { get; set; }
		public string TrdTime { get; set; }
		public string goodcode { get; set; }
		public string GoodStdCode { get; set; }
		public string GBCode { get; set; }
		public string GoodType { get; set; }
		public string GoodBarCode { get; set; }
		public string GoodName { get; set; }
		public string ProductName { get; set; }
		public string Factory { get; set; }
		public string DoCode { get; set; }
		public string DoesType { get; set; }
		public string Style { get; set; }
		public string BatchNo { get; set; }
		/// <summary>
		/// The manufacture and expiry dates are text, and MftDateEx and UsefulDateEx further down
		/// are separate text fields that this class does not keep in step with these two.
		/// </summary>
		public string MftDate { get; set; }
		public string UsefulDate { get; set; }
		/// <summary>
		/// IsImport, IsRetail and the other Is-prefixed flags are strings, so tests against them
		/// compare text such as "0" or "1" rather than booleans.
		/// </summary>
		public string IsImport { get; set; }
		public string FactoryAddr { get; set; }
		public string DrgType { get; set; }
		public string ApvNo { get; set; }
		public string IsRetail { get; set; }
		public string Unit { get; set; }
		/// <summary>
		/// Quantity, Price, Payment and CommAmt hold numbers as text, so any arithmetic on them
		/// needs explicit parsing first, and a null or empty value gives no number.
		/// </summary>
		public string Quantity { get; set; }
		public string Price { get; set; }
		public string Payment { get; set; }
		public string CommAmt { get; set; }
		public string Integral { get; set; }
		public string RcpDrgType { get; set; }
		public string SBNo { get; set; }
		public string YBDrgType { get; set; }
		public string RxType { get; set; }
		public string SellerID { get; set; }
		public string MemberID { get; set; }
		public string DealType { get; set; }
		public string SaleType { get; set; }
		public string GiftGoodCode { get; set; }
		public string OperID { get; set; }
		public string OperTime { get; set; }
		public string RptStatus { get; set; }
		public string RptFileName { get; set; }
		public string RcpID { get; set; }
		public string RptBeforeStatus { get; set; }
		public string MonCode { get; set; }
		public string MinUnit { get; set; }
		public string MinUnitCount { get; set; }
		public string ConvertRate { get; set; }
		public string MftDateEx { get; set; }
		public string UsefulDateEx { get; set; }
		public string MonType { get; set; }
		public string RxSaleName { get; set; }
		public string IdentityCard { get; set; }
		public string RetailRate { get; set; }
		public string Cost { get; set; }
		public string IsYBDrug { get; set; }    //医保药品类型  0否 1是
		public string DiscountIntegralState { get; set; }   //折扣积分状态 0未知 1已赠送积分
		public string IsUpload { get; set; }   //是否单据改变 0否1是
		public string OldPrice { get; set; }       //改变前价格
		public string BillSerialNo { get; set; }   //单据序号(此序号为每个单据号下的商品序号用于标记单据的明细信息)
		/// <summary>
		/// FPrice and FPayment sit beside Price and Payment as independent strings; nothing here
		/// derives one pair from the other.
		/// </summary>
		public string FPrice { get; set; }    //原价
		public string FPayment { get; set; }    //现价
		public string CommAmtABC { get; set; }   //记录省心药店优惠金额到医保售药机
		public string SaleRemark { get; set; } //售药员备注
		public string SellerName { get; set; }   //售药员id
		public string IsFavorable { get; set; }  //是否优惠 0非1是

		public string ABCState { get; set; }   //省心药店流程状态
		public string StmType { get; set; }      //结算类型
		public string PriceTax { get; set; }     //不含税价格
		public string BuyAddress { get; set; }   //进货发票地址			
		public string IsEpidemicManage { get; set; }  //疾病防控报表标识   11 表示 疾病防控报表数据
		public string count { get; set; } //总数量

	}

}
