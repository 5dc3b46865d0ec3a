/*
 * Holds one staff training entry: date, department, name, place, form, style, time and duration,
 * content, result, remark and subject. All fields except the int ID and the DateTime date are
 * free-text strings, and nothing is validated.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a jxc_gsp_stafftraining.
    /// </summary>
    public class jxc_gsp_stafftraining
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private int _id;
        /// <summary>
        /// The only DateTime field. It reads DateTime.MinValue until set, while the time of day is
        /// kept as a string in _trainingtime.
        /// </summary>
        private DateTime _trainingdate;
        private string _deptname;
        private string _trainingname;
        private string _trainingplace;
        private string _formation;
        private string _trainingstyle;
        private string _trainingtime;
        /// <summary>
        /// A duration kept as text, so it is not parsed or summed.
        /// </summary>
        private string _timespan;
        private string _trainingcontent;
        private string _trainingresult;
        private string _remark;
        private string _trainingSubject;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public DateTime TrainingDate
        {
            get { return _trainingdate; }
            set { _trainingdate = value; }
        }
        public string DeptName
        {
            get { return _deptname; }
            set { _deptname = value; }
        }
        public string TrainingName
        {
            get { return _trainingname; }
            set { _trainingname = value; }
        }
        public string TrainingPlace
        {
            get { return _trainingplace; }
            set { _trainingplace = value; }
        }
        public string Formation
        {
            get { return _formation; }
            set { _formation = value; }
        }
        public string TrainingStyle
        {
            get { return _trainingstyle; }
            set { _trainingstyle = value; }
        }
        public string TrainingTime
        {
            get { return _trainingtime; }
            set { _trainingtime = value; }
        }
        /// <summary>
        /// Inside this class the simple name TimeSpan resolves to this string property. Code here
        /// that needs the System.TimeSpan type must write System.TimeSpan in full.
        /// </summary>
        public string TimeSpan
        {
            get { return _timespan; }
            set { _timespan = value; }
        }
        public string TrainingContent
        {
            get { return _trainingcontent; }
            set { _trainingcontent = value; }
        }
        public string TrainingResult
        {
            get { return _trainingresult; }
            set { _trainingresult = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public string TrainingSubject
        {
            get { return _trainingSubject; }
            set { _trainingSubject = value; }
        }
    }
}
