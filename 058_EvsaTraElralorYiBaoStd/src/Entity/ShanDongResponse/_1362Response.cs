/*
 * Row shapes for medicine catalogue data. MedicineListItem holds a catalogue entry,
 * MedicineListAlias holds extra names and input codes, MedicineFirstPayItem holds self-pay
 * proportions, and MedicineMaxPriceItem holds price limits. med_list_codg is the only field name
 * that all four classes share. Every property is a string, so prices, proportions, flags and dates
 * arrive and leave unparsed.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongResponse
{
    /// <summary>
    /// The widest row. SerialNo matches the field name carried by MedicineListData in the request,
    /// and the remaining fields are separate strings with no defaults.
    /// </summary>
    public class MedicineListItem
    {
        /// <summary>
        /// 医药目录流水号
        /// </summary>
        public string SerialNo {
            get;
            set;
        }

        /// <summary>
        /// 医药项目编码
        /// </summary>
        public string med_list_codg {
            get;
            set;
        }

        /// <summary>
        /// 医药项目名称
        /// </summary>
        public string med_list_name {
            get;
            set;
        }
        public string drug_type {
            get;
            set;
        }
        public string list_type {
            get;
            set;
        }
        public string apb_symp {
            get;
            set;
        }
        public string TableCode {
            get;
            set;
        }
        /// <summary>
        /// A string, so a price such as "12.50" must be parsed by the caller. A blank or malformed
        /// value is not caught here.
        /// </summary>
        public string ref_price {
            get;
            set;
        }
        public string setl_item_no {
            get;
            set;
        }
        public string item_type {
            get;
            set;
        }
        public string pinyin {
            get;
            set;
        }
        public string dosform {
            get;
            set;
        }
        public string manufacturer {
            get;
            set;
        }
        public string memo {
            get;
            set;
        }
        /// <summary>
        /// A flag held as text. This type defines and checks no values for it.
        /// </summary>
        public string off_flag {
            get;
            set;
        }
        public string spec {
            get;
            set;
        }
        public string unt {
            get;
            set;
        }
        public string gmpbz {
            get;
            set;
        }
        public string prodentp_name {
            get;
            set;
        }
        public string itm_lv {
            get;
            set;
        }
        public string prodname {
            get;
            set;
        }
        public string drug_genname {
            get;
            set;
        }
        /// <summary>
        /// begndate, enddate and regcert_enddate are all strings, so date order and format are not
        /// enforced.
        /// </summary>
        public string begndate {
            get;
            set;
        }
        public string enddate {
            get;
            set;
        }
        public string regcertno {
            get;
            set;
        }
        public string regcert_enddate {
            get;
            set;
        }
        public string genname_no {
            get;
            set;
        }
        public string drugstdcode {
            get;
            set;
        }
        public string pacspec {
            get;
            set;
        }
        public string aprvno {
            get;
            set;
        }
        public string item_cont {
            get;
            set;
        }
        public string exct_cont {
            get;
            set;
        }
        public string brand {
            get;
            set;
        }
        public string prod_matl {
            get;
            set;
        }
        public string prod_mol {
            get;
            set;
        }
        public string prod_speci_mol {
            get;
            set;
        }
        public string cpnd_type {
            get;
            set;
        }
    }

    /// <summary>
    /// Extra name rows that share med_list_codg and pinyin with MedicineListItem. SequenceNo is a
    /// string, so ordering by it sorts as text, and "10" comes before "9".
    /// </summary>
    public class MedicineListAlias
    {
        public string med_list_name {
            get;
            set;
        }
        public string med_list_codg {
            get;
            set;
        }
        public string pinyin {
            get;
            set;
        }
        public string SequenceNo {
            get;
            set;
        }
        public string InputCode {
            get;
            set;
        }
    }

    public class MedicineFirstPayItem
    {
        public string med_list_codg {
            get;
            set;
        }
        public string begntime {
            get;
            set;
        }
        /// <summary>
        /// selfpay_prop and ffselfpay_prop are separate strings. Any proportion in them is not
        /// converted to a number here.
        /// </summary>
        public string selfpay_prop {
            get;
            set;
        }
        public string insu_flag {
            get;
            set;
        }
        public string memo {
            get;
            set;
        }
        public string endtime {
            get;
            set;
        }
        public string fixmedins_code {
            get;
            set;
        }
        public string fixmedins_lv {
            get;
            set;
        }
        public string med_type {
            get;
            set;
        }
        public string pop_type {
            get;
            set;
        }
        public string trt_psn_type {
            get;
            set;
        }
        public string ffselfpay_prop {
            get;
            set;
        }
    }

    public class MedicineMaxPriceItem
    {
        public string med_list_codg {
            get;
            set;
        }
        public string fixmedins_code {
            get;
            set;
        }
        public string lmt_amt {
            get;
            set;
        }
        public string list_lmtamt_type {
            get;
            set;
        }
        public string vali_flag {
            get;
            set;
        }
    }

}
