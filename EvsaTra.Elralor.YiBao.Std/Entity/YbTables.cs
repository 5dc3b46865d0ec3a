/*
 * Declares the row shapes of the insurance tables: sale and return settlements, fund detail lines,
 * departments, diagnoses and cut-off details. Read through a by-name mapper such as
 * DbUtil.ReaderToModel, each property fills from the column of the same name, ignoring case. List
 * properties stay null under that mapper, because it fills only strings and value types. SaleNo is
 * the one field shared by the settlement, its fund details and its cut-off details. Money is
 * decimal on the sale settlement but partly string on the return settlement, so totals across the
 * two need parsing.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity
{
    /// <summary>
    /// 医保结算单 (table jxc_yb_setlinfo)
    /// </summary>
    public class jxc_yb_setlinfo
    {
        /// <summary>The sale's lines, settlement details and cut-off details, read with the settlement (044's GetSetlinfo).</summary>
        public System.Collections.Generic.List<General.jxc_trd_salelist> YbSaleList { get; set; }
        /// <summary>
        /// Setldetails and Detlcutinfos, like YbSaleList and YbGoodList, start null; code walking
        /// them must allow for a settlement that never had them set.
        /// </summary>
        public System.Collections.Generic.List<jxc_yb_setldetail> Setldetails { get; set; }
        public System.Collections.Generic.List<jxc_yb_detlcutinfo> Detlcutinfos { get; set; }
        /// <summary>
        /// The scalar properties match the Bjyb Jxc_yb_setinfo name for name, only declared in
        /// another order, which by-name mapping ignores.
        /// </summary>
        public string SaleNo { get; set; }
        public string BillNo { get; set; }
        public string CertNo { get; set; }
        public decimal AccountAmt { get; set; }
        public string PsnName { get; set; }
        public decimal GerenRMBAmt { get; set; }
        public decimal AccountPayAmt { get; set; }
        public decimal TongchouAmt { get; set; }
        public string Param31 { get; set; }
        public string Param11 { get; set; }
        public string Param12 { get; set; }
        public string Param32 { get; set; }
        /// <summary>
        /// BillState and TrdTime are value types, so an unset or NULL value leaves 0 and
        /// DateTime.MinValue rather than null.
        /// </summary>
        public int BillState { get; set; }
        public string Param14 { get; set; }
        public string Param38 { get; set; }
        public string Param33 { get; set; }
        public DateTime TrdTime { get; set; }
        public string Param16 { get; set; }
        /// <summary>
        /// YlTotalAmt and the other amounts are decimal, so a sum such as 0.10 + 0.20 gives exactly
        /// 0.30.
        /// </summary>
        public decimal YlTotalAmt { get; set; }
        public string PsnNo { get; set; }
        /// <summary>
        /// All sixty slots Param1 to Param60 are present, declared out of numeric order; each is
        /// text, so any number or date in one is parsed by its reader.
        /// </summary>
        public string Param1 { get; set; }
        public string Param2 { get; set; }
        public string Param3 { get; set; }
        public string Param4 { get; set; }
        public string Param40 { get; set; }
        public string Param43 { get; set; }
        public string Param44 { get; set; }
        public string Param45 { get; set; }
        public string Param46 { get; set; }
        public string Param47 { get; set; }
        public string Param48 { get; set; }
        public string Param49 { get; set; }
        public string Param50 { get; set; }
        public string SerialNo { get; set; }
        public string PsnCertType { get; set; }
        public decimal ZifeiAmt { get; set; }
        public string JsonContent { get; set; }
        public string Param5 { get; set; }
        public string Param6 { get; set; }
        public string Param7 { get; set; }
        public string Param8 { get; set; }
        public string Param9 { get; set; }
        public string Param10 { get; set; }
        public string Param13 { get; set; }
        public string Param15 { get; set; }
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
        public string Param34 { get; set; }
        public string Param35 { get; set; }
        public string Param36 { get; set; }
        public string Param37 { get; set; }
        public string Param39 { get; set; }
        public string Param41 { get; set; }
        public string Param42 { get; set; }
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
        /// <summary>The insured goods printed on the settlement bill (044's reprint fills it from the sale lines).</summary>
        public System.Collections.Generic.List<jxc_yb_goodsinfo> YbGoodList { get; set; }
    }

    /// <summary>
    /// 医保销售退货结算单 (table jxc_ybrtn_setlinfo)
    /// </summary>
    public class jxc_ybrtn_setlinfo
    {
        /// <summary>
        /// Shares only TrdTime, SaleNo, SerialNo, PsnNo, PsnName and CertNo with jxc_yb_setlinfo;
        /// every other field has a different name, so a by-name copy moves just those six.
        /// </summary>
        public DateTime TrdTime { get; set; }
        public string SaleNo { get; set; }
        public string SerialNo { get; set; }
        public string PsnNo { get; set; }
        public string PsnName { get; set; }
        /// <summary>
        /// The certificate type is CertType here but PsnCertType on jxc_yb_setlinfo, so it is not
        /// among the fields a by-name copy carries.
        /// </summary>
        public string CertType { get; set; }
        public string CertNo { get; set; }
        public string mdtrt_id { get; set; }
        public string setl_id { get; set; }
        public string clr_optins { get; set; }
        /// <summary>
        /// Six amounts are decimal: medfee_sumamt, fulamt_ownpay_amt, preselfpay_amt,
        /// inscp_scp_amt, fund_pay_sumamt and cash_payamt. The other pay fields are strings, so a
        /// sum over all of them parses the strings first.
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// setl_time is a non-nullable DateTime, so an unset time reads as DateTime.MinValue.
        /// </summary>
        public DateTime setl_time { get; set; }
        public decimal fulamt_ownpay_amt { get; set; }
        public string overlmt_selfpay { get; set; }
        public decimal preselfpay_amt { get; set; }
        public decimal inscp_scp_amt { get; set; }
        public string act_pay_dedc { get; set; }
        public string hifp_pay { get; set; }
        public string pool_prop_selfpay { get; set; }
        public string lfpay { get; set; }
        public string cvlserv_pay { get; set; }
        public string hifes_pay { get; set; }
        public string hifmi_pay { get; set; }
        public string hifob_pay { get; set; }
        public string maf_pay { get; set; }
        public string oth_pay { get; set; }
        public decimal fund_pay_sumamt { get; set; }
        public string psn_pay { get; set; }
        public string acct_pay { get; set; }
        public decimal cash_payamt { get; set; }
        public string balc { get; set; }
        public string acct_mulaid_pay { get; set; }
        public string medins_setl_id { get; set; }
    }

    /// <summary>
    /// 医保结算基金分项明细 (table jxc_yb_setldetail)
    /// </summary>
    public class jxc_yb_setldetail
    {
        /// <summary>
        /// A settlement holds these in a list, so one SaleNo can have several rows; fund amounts
        /// are decimal and add exactly.
        /// </summary>
        public string SaleNo { get; set; }
        public string SaleType { get; set; }
        public string setl_id { get; set; }
        public string mdtrt_id { get; set; }
        public string fund_pay_type { get; set; }
        public decimal inscp_scp_amt { get; set; }
        public decimal crt_payb_lmt_amt { get; set; }
        public decimal fund_payamt { get; set; }
        public string fund_pay_type_name { get; set; }
        public string setl_proc_info { get; set; }
        public DateTime OperTime { get; set; }
    }

    /// <summary>
    /// 医保科室信息 (table jxc_yb_deptinfo)
    /// </summary>
    public class jxc_yb_deptinfo
    {
        /// <summary>
        /// begntime and endtime are DateTime here but strings in deptinfo3401 and deptinfo3402, so
        /// copying to a request body formats them as text.
        /// </summary>
        public string dept_codg { get; set; }
        public string dept_name { get; set; }
        public string caty { get; set; }
        public DateTime begntime { get; set; }
        public DateTime endtime { get; set; }
        public string itro { get; set; }
        public string dept_resper_name { get; set; }
        public string dept_resper_tel { get; set; }
        public string dept_med_serv_scp { get; set; }
        public string dept_estbdat { get; set; }
        public string aprv_bed_cnt { get; set; }
        public string hi_crtf_bed_cnt { get; set; }
        public string poolarea_no { get; set; }
        public string dr_psncnt { get; set; }
        public string phar_psncnt { get; set; }
        public string nurs_psncnt { get; set; }
        public string tecn_psncnt { get; set; }
        public string memo { get; set; }
        /// <summary>
        /// upload_state is an int and 0 when not set; neither it nor msgId has a counterpart in the
        /// request bodies.
        /// </summary>
        public int upload_state { get; set; }
        public string msgId { get; set; }
    }

    /// <summary>
    /// 医保诊断目录 (table jxc_yb_diagnosis)
    /// </summary>
    public class jxc_yb_diagnosis
    {
        /// <summary>
        /// Declares only seven Param slots; with a by-name mapper any other ParamN column of a
        /// query is dropped.
        /// </summary>
        public string DiagnosisCode { get; set; }
        public string DiagnosisName { get; set; }
        public string Param27 { get; set; }
        public string Param12 { get; set; }
        public string Param6 { get; set; }
        public string Param4 { get; set; }
        public string Param10 { get; set; }
        public string Param8 { get; set; }
        public string Param17 { get; set; }
    }

    /// <summary>
    /// 医保结算扣减明细 (table jxc_yb_detlcutinfo), kept per sale.
    /// </summary>
    public class jxc_yb_detlcutinfo
    {
        /// <summary>
        /// Only SaleNo is declared, so a by-name mapper keeps just that column from each row.
        /// </summary>
        public string SaleNo { get; set; }
    }
}
