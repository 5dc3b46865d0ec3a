/*
 * Declares two WCF data contracts whose properties are serialized because each carries
 * [DataMember]. ELRALORType holds four string properties backed by private fields with no checks,
 * and CompositeType pairs a flag with a text value.
 */
namespace Evsatra.Common.WCF.LoadService
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DataContract]
    public class ELRALORType
    {
        private string _TABLE_NAME;

        [DataMember]
        public string TABLE_NAME
        {
            get { return _TABLE_NAME; }
            set { _TABLE_NAME = value; }
        }
        private string _DATA_TYPE;

        [DataMember]
        public string DATA_TYPE
        {
            get { return _DATA_TYPE; }
            set { _DATA_TYPE = value; }
        }
        private string _COLUMN_Name;

        [DataMember]
        public string COLUMN_Name
        {
            get { return _COLUMN_Name; }
            set { _COLUMN_Name = value; }
        }
        private string _COLUMN_TYPE;

        [DataMember]
        public string COLUMN_TYPE
        {
            get { return _COLUMN_TYPE; }
            set { _COLUMN_TYPE = value; }
        }
    }
}


namespace Evsatra.Common.WCF.LoadService
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DataContract]
    public class CompositeType
    {
        /// <summary>
        /// These defaults apply only to instances created with new; DataContractSerializer builds
        /// objects without running field initializers, so a received message lacking these members
        /// leaves false and null.
        /// </summary>
        private bool boolValue = true;
        private string stringValue = "Hello ";

        [DataMember]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        [DataMember]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
    }
}
