using System;
using System.Collections.Generic;
using Evsatra.Frm.AppSale.BaseClass;

namespace EvsaTra.Elralor.YiBao.Std.Entity
{
    /// <summary>
    /// 医保结算的销售单：the sale lines, the card and trial-settlement results and the clinical fields
    /// the sale front (044) sends to GeneralYbHelper's trial and final settlement.
    /// </summary>
    public class SaleInfo
    {
        public List<SaleBatchNo> SaleList { get; set; }
        public string SaleNo { get; set; }
        public DateTime TrdTime { get; set; }
        public object YbCardInfo { get; set; }
        public List<GJInfo> GjResponse { get; set; }
        public string SignNo { get; set; }
        /// <summary>药师编码/姓名</summary>
        public string PsnNo { get; set; }
        public string PsnName { get; set; }
        public string prsc_dr_cert_type { get; set; }
        public string prsc_dr_certno { get; set; }
        public string Prsc_dr_name { get; set; }
        public string Phar_prac_cert_no { get; set; }
        public string hi_feesetl_type { get; set; }
        public string med_type { get; set; }
        public string psn_setlway { get; set; }
        public string insutype { get; set; }
        public string insuplc_admdvs { get; set; }
        public string mdtrtarea_admvs { get; set; }
        public string fulamt_ownpay_amt { get; set; }
        public string overlmt_selfpay { get; set; }
        public string preselfpay_amt { get; set; }
        public string inscp_scp_amt { get; set; }
        public string mdtrt_id { get; set; }
        public string acct_pay { get; set; }
        public string hifp_pay { get; set; }
        public string dise_code { get; set; }
        public string dise_name { get; set; }
        public string diag_code { get; set; }
        public string diag_name { get; set; }
        public string docotor_diag { get; set; }
        public string detdop_code { get; set; }
        public string detdop_name { get; set; }
        public string invono { get; set; }
    }

    /// <summary>
    /// 共济支付信息：one mutual-aid payer's trial settlement (its result in GjTryRst).
    /// </summary>
    public class GJInfo
    {
        public object GjTryRst { get; set; }
    }

    /// <summary>
    /// 预结算结果：the card read (YbkInfo), the trial settlement (YbTryRst, a jxc_yb_setlinfo) and
    /// the mutual-aid payers' trial results.
    /// </summary>
    public class YbTrySetlinfo
    {
        public object YbkInfo { get; set; }
        public object YbTryRst { get; set; }
        public List<GJInfo> GjResponse { get; set; }
    }
}
