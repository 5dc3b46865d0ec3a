/*
 * Declares flat request and result bodies whose properties are all strings, so every number, date
 * and flag travels as text formatted by whoever fills it. The classes share no base type even
 * where fields overlap. deptinfo3401 and deptinfo3402 are identical field for field, and Data3202
 * repeats the period and amount fields of data3201. Values therefore move between them by copying
 * each property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.Basic
{
    /// <summary>1901 字典表查询 入参</summary>
    public class data1901
    {
        /// <summary>
        /// All five filters are text; a date here is whatever string the caller formats.
        /// </summary>
        public string type { get; set; }
        public string parentValue { get; set; }
        public string admdvs { get; set; }
        public string date { get; set; }
        public string valiFlag { get; set; }
    }

    /// <summary>3201 医药机构费用结算对总账 入参</summary>
    public class data3201
    {
        /// <summary>
        /// The sums are text; the exact form, such as "1234.50" or "1234.5", is set by the code
        /// that assigns them.
        /// </summary>
        public string insutype { get; set; }
        public string clr_type { get; set; }
        public string setl_optins { get; set; }
        public string stmt_begndate { get; set; }
        public string stmt_enddate { get; set; }
        public string medfee_sumamt { get; set; }
        public string fund_pay_sumamt { get; set; }
        public string acct_pay { get; set; }
        public string fixmedins_setl_cnt { get; set; }
        public string refd_setl_flag { get; set; }
    }

    /// <summary>3202 医药机构费用结算对明细账 入参</summary>
    public class Data3202
    {
        /// <summary>
        /// Differs from data3201 by file_qury_no and by carrying cash_payamt where data3201 has
        /// acct_pay.
        /// </summary>
        public string setl_optins { get; set; }
        public string file_qury_no { get; set; }
        public string stmt_begndate { get; set; }
        public string stmt_enddate { get; set; }
        public string medfee_sumamt { get; set; }
        public string fund_pay_sumamt { get; set; }
        public string cash_payamt { get; set; }
        public string fixmedins_setl_cnt { get; set; }
    }

    /// <summary>3401 科室信息上传 入参 (columns of jxc_yb_deptinfo)</summary>
    public class deptinfo3401
    {
        /// <summary>
        /// Names match jxc_yb_deptinfo, but begntime and endtime are strings here and DateTime
        /// there, so copying needs a chosen date format. The upload_state and msgId fields of
        /// jxc_yb_deptinfo have no counterpart here.
        /// </summary>
        public string dept_codg { get; set; }
        public string dept_name { get; set; }
        public string begntime { get; set; }
        public string endtime { get; set; }
        public string itro { get; set; }
        public string dept_resper_name { get; set; }
        public string dept_resper_tel { get; set; }
        public string dept_med_serv_scp { get; set; }
        public string caty { get; set; }
        public string dept_estbdat { get; set; }
        public string aprv_bed_cnt { get; set; }
        public string hi_crtf_bed_cnt { get; set; }
        public string poolarea_no { get; set; }
        public string dr_psncnt { get; set; }
        public string phar_psncnt { get; set; }
        public string nurs_psncnt { get; set; }
        public string tecn_psncnt { get; set; }
        public string memo { get; set; }
    }

    /// <summary>3402 科室信息变更 入参 (columns of jxc_yb_deptinfo)</summary>
    public class deptinfo3402
    {
        /// <summary>
        /// Any field added to or renamed in deptinfo3401 must change here too, to keep the two
        /// bodies the same.
        /// </summary>
        public string dept_codg { get; set; }
        public string dept_name { get; set; }
        public string begntime { get; set; }
        public string endtime { get; set; }
        public string itro { get; set; }
        public string dept_resper_name { get; set; }
        public string dept_resper_tel { get; set; }
        public string dept_med_serv_scp { get; set; }
        public string caty { get; set; }
        public string dept_estbdat { get; set; }
        public string aprv_bed_cnt { get; set; }
        public string hi_crtf_bed_cnt { get; set; }
        public string poolarea_no { get; set; }
        public string dr_psncnt { get; set; }
        public string phar_psncnt { get; set; }
        public string nurs_psncnt { get; set; }
        public string tecn_psncnt { get; set; }
        public string memo { get; set; }
    }
}

namespace EvsaTra.Elralor.YiBao.Std.Entity.ResponseResult
{
    /// <summary>3201 对总账 出参</summary>
    public class Stmtinfo
    {
        public string setl_optins { get; set; }
        public string stmt_rslt { get; set; }
        public string stmt_rslt_dscr { get; set; }
    }
}
