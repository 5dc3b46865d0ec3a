/*
 * Holds a purchase record header as strings: transaction type, supplier name, licence, city,
 * district and address, transaction date and reporting user. The string ID comes from
 * CommonUtil.CreateGUID when the object is constructed. No value is parsed or checked.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a jxc_his_buymain.
    /// </summary>
    public class jxc_his_buymain
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private string _id = Evsatra.Base.Utility.CommonUtil.CreateGUID();
        private string _trans_type;
        private string _s_ent_name;
        /// <summary>
        /// A date held as text, so no format is enforced and no comparison is possible without
        /// parsing.
        /// </summary>
        private string _trans_date;
        private string _report_user;
        private string _s_licence_no;
        private string _s_city_name;
        /// <summary>
        /// _s_boro_id and _s_boro_name are stored separately. Nothing keeps them consistent.
        /// </summary>
        private string _s_boro_id;
        private string _s_boro_name;
        private string _s_ent_address;

        /// <summary>
        /// Starts with the CreateGUID value. Assigning ID replaces it, for example when an existing
        /// header is loaded.
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string trans_type
        {
            get { return _trans_type; }
            set { _trans_type = value; }
        }
        public string s_ent_name
        {
            get { return _s_ent_name; }
            set { _s_ent_name = value; }
        }
        public string trans_date
        {
            get { return _trans_date; }
            set { _trans_date = value; }
        }
        public string report_user
        {
            get { return _report_user; }
            set { _report_user = value; }
        }
        public string s_licence_no
        {
            get { return _s_licence_no; }
            set { _s_licence_no = value; }
        }
        public string s_city_name
        {
            get { return _s_city_name; }
            set { _s_city_name = value; }
        }
        public string s_boro_id
        {
            get { return _s_boro_id; }
            set { _s_boro_id = value; }
        }
        public string s_boro_name
        {
            get { return _s_boro_name; }
            set { _s_boro_name = value; }
        }
        public string s_ent_address
        {
            get { return _s_ent_address; }
            set { _s_ent_address = value; }
        }
    }
}
