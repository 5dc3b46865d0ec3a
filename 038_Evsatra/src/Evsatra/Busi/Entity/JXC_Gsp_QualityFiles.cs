/*
 * Holds a quality record for one good, keyed by an int ID and linked to the good only by the
 * GoodCode string. Apart from RegisterDate, every field is free text, and the class checks
 * nothing. JXC_Gsp_QualityFilesEx extends it with product columns.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a JXC_Gsp_QualityFiles.
    /// </summary>
    public class JXC_Gsp_QualityFiles
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private int _id;
        /// <summary>
        /// This string is the only field here that can relate a row to other data. Nothing in the
        /// class checks that it is set.
        /// </summary>
        private string _goodcode;
        /// <summary>
        /// No initialiser, so the field reads DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _registerdate;
        private string _characters;
        private string _volume;
        /// <summary>
        /// The five *Case fields from here to _inqltychkcase are unrelated free-text strings. Each
        /// is null until set, and none is parsed.
        /// </summary>
        private string _outqltychkcase;
        private string _labelreadmecase;
        private string _qltystdchangecase;
        private string _qltyquerycase;
        private string _inqltychkcase;
        /// <summary>
        /// Same pattern as the other Remark fields in this namespace: a null-defaulting string with
        /// no length check.
        /// </summary>
        private string _remark;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }
        public DateTime RegisterDate
        {
            get { return _registerdate; }
            set { _registerdate = value; }
        }
        public string Characters
        {
            get { return _characters; }
            set { _characters = value; }
        }
        public string Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }
        public string OutQltyChkCase
        {
            get { return _outqltychkcase; }
            set { _outqltychkcase = value; }
        }
        public string LabelReadmeCase
        {
            get { return _labelreadmecase; }
            set { _labelreadmecase = value; }
        }
        public string QltyStdChangeCase
        {
            get { return _qltystdchangecase; }
            set { _qltystdchangecase = value; }
        }
        public string QltyQueryCase
        {
            get { return _qltyquerycase; }
            set { _qltyquerycase = value; }
        }
        public string InQltyChkCase
        {
            get { return _inqltychkcase; }
            set { _inqltychkcase = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
