// Missing own code of 057, written from its callers (YbHelper, FrmTry, 044): the settlement row, the trial hand-over
// and an insured drug of the sale.
using System;
using Evsatra.Frm.AppSale.BaseClass;

namespace EvsaTra.Elralor.YiBao.Bjyb.Entity.General
{
    /// <summary>医保结算记录(jxc_yb_setlinfo)</summary>
    public class Jxc_yb_setinfo
    {
        /// <summary>
        /// The scalar properties match those of jxc_yb_setlinfo in the Std entities name for name,
        /// so a by-name mapper moves a row between the two. TrdTime and BillState are value types
        /// and hold DateTime.MinValue and 0 when no value is set.
        /// </summary>
        public DateTime TrdTime { get; set; }
        public int BillState { get; set; }
        public string BillNo { get; set; }
        public string SerialNo { get; set; }
        public string SaleNo { get; set; }
        public string PsnNo { get; set; }
        public string PsnName { get; set; }
        public string PsnCertType { get; set; }
        public string CertNo { get; set; }
        /// <summary>
        /// Amounts are decimal, which adds base-ten values exactly: 0.10 + 0.20 gives 0.30, which
        /// double would not.
        /// </summary>
        public decimal YlTotalAmt { get; set; }
        public decimal ZifeiAmt { get; set; }
        public decimal AccountPayAmt { get; set; }
        public decimal TongchouAmt { get; set; }
        public decimal GerenRMBAmt { get; set; }
        public decimal AccountAmt { get; set; }
        public string JsonContent { get; set; }
        /// <summary>
        /// Param1 to Param60 are plain text slots, and all sixty are present. A number or date
        /// stored in one must be formatted going in and parsed coming out. With
        /// DbUtil.ReaderToModel a column fills a slot only when its name is ParamN, ignoring case.
        /// </summary>
        public string Param1 { get; set; }
        public string Param2 { get; set; }
        public string Param3 { get; set; }
        public string Param4 { get; set; }
        public string Param5 { get; set; }
        public string Param6 { get; set; }
        public string Param7 { get; set; }
        public string Param8 { get; set; }
        public string Param9 { get; set; }
        public string Param10 { get; set; }
        public string Param11 { get; set; }
        public string Param12 { get; set; }
        public string Param13 { get; set; }
        public string Param14 { get; set; }
        public string Param15 { get; set; }
        public string Param16 { get; set; }
        public string Param17 { get; set; }
        public string Param18 { get; set; }
        public string Param19 { get; set; }
        public string Param20 { get; set; }
        public string Param21 { get; set; }
        public string Param22 { get; set; }
        public string Param23 { get; set; }
        public string Param24 { get; set; }
        public string Param25 { get; set; }
        public string Param26 { get; set; }
        public string Param27 { get; set; }
        public string Param28 { get; set; }
        public string Param29 { get; set; }
        public string Param30 { get; set; }
        public string Param31 { get; set; }
        public string Param32 { get; set; }
        public string Param33 { get; set; }
        public string Param34 { get; set; }
        public string Param35 { get; set; }
        public string Param36 { get; set; }
        public string Param37 { get; set; }
        public string Param38 { get; set; }
        public string Param39 { get; set; }
        public string Param40 { get; set; }
        public string Param41 { get; set; }
        public string Param42 { get; set; }
        public string Param43 { get; set; }
        public string Param44 { get; set; }
        public string Param45 { get; set; }
        public string Param46 { get; set; }
        public string Param47 { get; set; }
        public string Param48 { get; set; }
        public string Param49 { get; set; }
        public string Param50 { get; set; }
        public string Param51 { get; set; }
        public string Param52 { get; set; }
        public string Param53 { get; set; }
        public string Param54 { get; set; }
        public string Param55 { get; set; }
        public string Param56 { get; set; }
        public string Param57 { get; set; }
        public string Param58 { get; set; }
        public string Param59 { get; set; }
        public string Param60 { get; set; }
    }

    /// <summary>读卡、处方与分解结果的传递</summary>
    public class TryRxInfo
    {
        /// <summary>
        /// The four Yb fields are typed object, so a reader casts to whatever type was stored, and
        /// a wrong cast fails only at run time with InvalidCastException.
        /// </summary>
        public object YbCardInfo { get; set; }
        public object YbRxInfo { get; set; }
        public object YbRxInfoDetials { get; set; }
        public object YbRxInfoGoods { get; set; }
        /// <summary>购药方式</summary>
        public int buymode { get; set; }
        public string TradeSaleNO { get; set; }
        /// <summary>
        /// FyfjInfo uses the settlement row type, so a result handed over here already has the
        /// shape of a stored settlement row.
        /// </summary>
        public Jxc_yb_setinfo FyfjInfo { get; set; }
    }

    /// <summary>销售中的医保药品(jxc_good_baseinfo)</summary>
    public class jxc_yb_goodsinfo
    {
        /// <summary>
        /// Every field, MaxPrice included, is text; compare prices only after parsing, since as
        /// strings "9.5" sorts after "10.0".
        /// </summary>
        public string GoodCode { get; set; }
        public string GoodName { get; set; }
        public string ProductName { get; set; }
        public string Style { get; set; }
        public string SBNo { get; set; }
        public string MaxPrice { get; set; }
        /// <summary>
        /// SaleList holds a single SaleBatchNo reference, null until assigned, not a collection.
        /// </summary>
        public SaleBatchNo SaleList { get; set; }
    }
}
