namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a JXC_Gsp_MTListFst.
    /// </summary>
    public class JXC_Gsp_MTListFst : JXC_Gsp_MTList
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private string _apvno;
        /// <summary>
        /// FactoryAddr and GoodType are held only on this subtype. The rest, including the ID made
        /// at construction, comes from JXC_Gsp_MTList.
        /// </summary>
        private string _factoryaddr;
        private string _goodtype;

        public string ApvNo
        {
            get { return base.ApvNo; }
            set { base.ApvNo = value; }
        }
        public string FactoryAddr
        {
            get { return _factoryaddr; }
            set { _factoryaddr = value; }
        }
        public string GoodType
        {
            get { return _goodtype; }
            set { _goodtype = value; }
        }
    }
}
