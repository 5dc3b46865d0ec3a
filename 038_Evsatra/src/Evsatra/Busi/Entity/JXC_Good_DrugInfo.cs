/*
 * Carries one row of drug standard data: a selection flag plus twelve string fields for names,
 * identifiers, maker, packaging, form, units, standard, ratio and barcode. Every property passes
 * straight through to its backing field, with no parsing, trimming or validation.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 药品质量标准表
    /// </summary>
    public class JXC_Good_DrugInfo
    {
        /// <summary>
        /// IsCheck is initialised to false, which matches the bool default, so a fresh instance is
        /// unselected. It is the only member that is not a string.
        /// </summary>
        private bool _isCheck = false;
        public bool IsCheck
        {
            get { return _isCheck; }
            set { _isCheck = value; }
        }
        /// <summary>
        /// Each string field starts null until it is set.
        /// </summary>
        private string _GOODS_NAME;
        public string GOODS_NAME
        {
            get { return _GOODS_NAME; }
            set { _GOODS_NAME = value; }
        }
        private string _DRUG_ID;
        public string DRUG_ID
        {
            get { return _DRUG_ID; }
            set { _DRUG_ID = value; }
        }
        private string _DRUG_NAME;
        public string DRUG_NAME
        {
            get { return _DRUG_NAME; }
            set { _DRUG_NAME = value; }
        }
        private string _DRUG_SHORT_NAME;
        public string DRUG_SHORT_NAME
        {
            get { return _DRUG_SHORT_NAME; }
            set { _DRUG_SHORT_NAME = value; }
        }
        private string _PASS_NUM;
        public string PASS_NUM
        {
            get { return _PASS_NUM; }
            set { _PASS_NUM = value; }
        }
        private string _GOODS_MANU;
        public string GOODS_MANU
        {
            get { return _GOODS_MANU; }
            set { _GOODS_MANU = value; }
        }
        private string _PACKAGE_NORM;
        public string PACKAGE_NORM
        {
            get { return _PACKAGE_NORM; }
            set { _PACKAGE_NORM = value; }
        }
        private string _FORM;
        public string FORM
        {
            get { return _FORM; }
            set { _FORM = value; }
        }
        private string _PACK_UOM;
        public string PACK_UOM
        {
            get { return _PACK_UOM; }
            set { _PACK_UOM = value; }
        }
        private string _STANDARD;
        public string STANDARD
        {
            get { return _STANDARD; }
            set { _STANDARD = value; }
        }
        /// <summary>
        /// TURN_RATIO is kept as text, so any arithmetic on it needs the caller to parse it first.
        /// A null or non-numeric value is stored unchanged.
        /// </summary>
        private string _TURN_RATIO;
        public string TURN_RATIO
        {
            get { return _TURN_RATIO; }
            set { _TURN_RATIO = value; }
        }
        /// <summary>
        /// Because BAR_CODE is a string, leading zeros are kept that a numeric type would drop.
        /// </summary>
        private string _BAR_CODE;
        public string BAR_CODE
        {
            get { return _BAR_CODE; }
            set { _BAR_CODE = value; }
        }

    }
}
