/*
 * Holds one line of a yearly training plan: date, department, title, place, form, style, time,
 * duration text, content, result and remark. Only ID and TrainingDate are typed; every other field
 * is a string passed through unchanged.
 */
using System;
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 年度计划表
    /// </summary>
    public class jxc_gsp_annualtraining
    {
        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// TrainingDate is a DateTime that reads DateTime.MinValue until set. TrainingTime is text,
        /// so the two can disagree without anything detecting it.
        /// </summary>
        private DateTime _trainingdate;
        public DateTime TrainingDate
        {
            get { return _trainingdate; }
            set { _trainingdate = value; }
        }

        private string _deptname;
        public string DeptName
        {
            get { return _deptname; }
            set { _deptname = value; }
        }

        private string _trainingname;
        public string TrainingName
        {
            get { return _trainingname; }
            set { _trainingname = value; }
        }

        private string _trainingplace;
        public string TrainingPlace
        {
            get { return _trainingplace; }
            set { _trainingplace = value; }
        }

        private string _formation;
        public string Formation
        {
            get { return _formation; }
            set { _formation = value; }
        }

        private string _trainingstyle;
        public string TrainingStyle
        {
            get { return _trainingstyle; }
            set { _trainingstyle = value; }
        }

        private string _trainingtime;
        public string TrainingTime
        {
            get { return _trainingtime; }
            set { _trainingtime = value; }
        }

        /// <summary>
        /// Inside this class, the simple name TimeSpan resolves to this string property rather than
        /// to System.TimeSpan, even with using System in scope. Code added here that needs the
        /// struct must write System.TimeSpan.
        /// </summary>
        private string _timespan;
        public string TimeSpan
        {
            get { return _timespan; }
            set { _timespan = value; }
        }

        private string _trainingcontent;
        public string TrainingContent
        {
            get { return _trainingcontent; }
            set { _trainingcontent = value; }
        }

        /// <summary>
        /// TrainingResult is free text, not a score.
        /// </summary>
        private string _trainingresult;
        public string TrainingResult
        {
            get { return _trainingresult; }
            set { _trainingresult = value; }
        }

        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
