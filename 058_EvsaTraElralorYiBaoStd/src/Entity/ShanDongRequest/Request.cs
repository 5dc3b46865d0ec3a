/*
 * Request shapes for a signed envelope and two catalogue operations. SignedRequest<T> wraps any
 * body type in bizContent alongside appid, method, timestamp and sign strings, and nothing here
 * computes or verifies sign. MedicineListRequest nests a SerialNo under data.
 * HospitalItemMappingRequest carries a list of HospitalItemMapping rows under yyxmdygx.
 */
using System.Collections.Generic;


namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongRequest
{
    public class SignedRequest<T>
    {

        public string appid { get; set; }
        public string method { get; set; }
        /// <summary>
        /// A string, so no time format is enforced. Whatever the caller puts in is carried as is.
        /// </summary>
        public string timestamp { get; set; }

        public string sign { get; set; }

        public T bizContent { get; set; }

    }

    public class MedicineListRequest
    {

        public MedicineListData data
        {
            get;
            set;
        }
    }
    public class MedicineListData
    {
        public string SerialNo
        {
            get;
            set;
        }
    }

    public class HospitalItemMappingRequest
    {

        /// <summary>
        /// Null until assigned. An empty list and a null list remain different states for any
        /// consumer.
        /// </summary>
        public List<HospitalItemMapping> yyxmdygx
        {
            get;
            set;
        }
    }

    public class HospitalItemMapping
    {

        public string fixmedins_hilist_id
        {
            get;
            set;
        }
        public string fixmedins_hilist_name
        {
            get;
            set;
        }
        public string med_list_codg
        {
            get;
            set;
        }
        public string ApprovalNo
        {
            get;
            set;
        }
        public string list_type
        {
            get;
            set;
        }
        public string appr_flag
        {
            get;
            set;
        }
        public string opter
        {
            get;
            set;
        }
        public string dosform
        {
            get;
            set;
        }
        public string begndate
        {
            get;
            set;
        }
        public string enddate
        {
            get;
            set;
        }
        public string exct_cont
        {
            get;
            set;
        }
        public string item_cont
        {
            get;
            set;
        }
        public string spec
        {
            get;
            set;
        }
        public string pacspec
        {
            get;
            set;
        }
        /// <summary>
        /// Like begndate and enddate, Price is a string, so this type checks no numeric or date
        /// format.
        /// </summary>
        public string Price
        {
            get;
            set;
        }
        public string regcertno
        {
            get;
            set;
        }
        public string prod_speci_mol
        {
            get;
            set;
        }
        public string prod_matl
        {
            get;
            set;
        }
        public string prdr_name
        {
            get;
            set;
        }
    }

}
