/*
 * Holds one processing detail row for in/out bills: creation, processing and in/out dates, data
 * type, bill code, sender and receiver user IDs with their reference IDs, upload file name and
 * path, company and enterprise sequence numbers, a note, upload and process flags and drug type.
 * Every member is a string with a plain get/set property, so dates and flags are kept as text and
 * never parsed or validated.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Has no constructor or initialisers, so every member starts as null.
    /// </summary>
    public class JXC_S_ProDeteil
    {
        /// <summary>
        /// CrtDate, ProcessDate and StoreInOutDate are text, so ordering them compares strings: a
        /// value with a one-digit month sorts after one whose two-digit month starts with 1.
        /// </summary>
        private string _crtDate;
        private string _dataType;
        private string _billCode; 
        private string _fromRefUserId;
        private string _fromUserId;
        private string _processDate;
        /// <summary>
        /// ProcessFlag and UploadFlag are strings, so any value can be set; nothing limits them to
        /// a fixed set.
        /// </summary>
        private string _processFlag;
        private string _storeInOutDate;
        private string _toRefUserId;
        private string _toUserId;
        private string _uploadFileName; 
        private string _uploadFilePath;
        private string _corpName;
        private string _corpSeqNo;
        private string _entSeqNo;
        private string _noteInfo;
        private string _storeInoutSeqNo;
        private string _uploadFlag;
        private string _drugType;

        public string CrtDate
        {
            get { return _crtDate; }
            set { _crtDate = value; }
        }

        public string DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        public string BillCode
        {
            get { return _billCode; }
            set { _billCode = value; }
        }

        /// <summary>
        /// Each side of a transfer has a user ID and a separate reference ID; the class does not
        /// relate the two.
        /// </summary>
        public string FromRefUserId
        {
            get { return _fromRefUserId; }
            set { _fromRefUserId = value; }
        }

        public string FromUserId
        {
            get { return _fromUserId; }
            set { _fromUserId = value; }
        }

        public string ProcessDate
        {
            get { return _processDate; }
            set { _processDate = value; }
        }

        public string ProcessFlag
        {
            get { return _processFlag; }
            set { _processFlag = value; }
        }

        public string StoreInOutDate
        {
            get { return _storeInOutDate; }
            set { _storeInOutDate = value; }
        }

        public string ToRefUserId
        {
            get { return _toRefUserId; }
            set { _toRefUserId = value; }
        }

        public string ToUserId
        {
            get { return _toUserId; }
            set { _toUserId = value; }
        }

        /// <summary>
        /// UploadFileName and UploadFilePath are stored separately; nothing joins or checks them.
        /// </summary>
        public string UploadFileName
        {
            get { return _uploadFileName; }
            set { _uploadFileName = value; }
        }

        public string UploadFilePath
        {
            get { return _uploadFilePath; }
            set { _uploadFilePath = value; }
        }

        public string CorpName
        {
            get { return _corpName; }
           set{_corpName=value;} 
        }

        public string CorpSeqNo
        {
            get { return _corpSeqNo; }
            set { _corpSeqNo = value; }
        }

        public string EntSeqNo
        {
            get { return _entSeqNo; }
            set { _entSeqNo = value; }
        }

        public string NoteInfo
        {
            get { return _noteInfo; }
            set { _noteInfo = value; }
        }

        public string StoreInoutSeqNo
        {
            get { return _storeInoutSeqNo; }
            set { _storeInoutSeqNo = value; }
        }

        public string UploadFlag
        {
            get { return _uploadFlag; }
            set { _uploadFlag = value; }
        }

        public string DrugType
        {
            get { return _drugType; }
            set { _drugType = value; }
        }
    }
}
