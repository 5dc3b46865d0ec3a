namespace Evsatra.Frm.QRCode
{
    /// <summary>
    /// Prescription header. JSONHelp.ToString writes each property as a string field of "repInfo",
    /// from entId to paperNo, placed between quotes with its backslashes and quotes escaped. A null
    /// property comes out as an empty string.
    /// </summary>
    public class QREntity
    {
        #region Model
        private string _entId;
        private string _areaId;
        private string _billNo;
        private string _repType;
        private string _hospitalName;
        private string _doctorName;
        private string _patientName;
        private string _paperNo;
        public string entId
        {
            set { _entId = value; }
            get { return _entId; }
        }
        public string areaId
        {
            set { _areaId = value; }
            get { return _areaId; }
        }
        public string billNo
        {
            set { _billNo = value; }
            get { return _billNo; }
        }
        public string repType
        {
            set { _repType = value; }
            get { return _repType; }
        }
        public string hospitalName
        {
            set { _hospitalName = value; }
            get { return _hospitalName; }
        }
        public string doctorName
        {
            set { _doctorName = value; }
            get { return _doctorName; }
        }
        public string patientName
        {
            set { _patientName = value; }
            get { return _patientName; }
        }
        public string paperNo
        {
            set { _paperNo = value; }
            get { return _paperNo; }
        }
        #endregion Model


    }
}
