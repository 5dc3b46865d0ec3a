/*
 * Serializable record of a staff training plan: code, year, creator, aim, content, method, place,
 * teacher, time, target trainees, evaluation method and remark. It contains no logic.
 */
namespace Evsatra.Busi.Entity
{
    using System;

    /// <summary>
    /// 人员培训计划
    /// </summary>
    [Serializable]
    public class jxc_gsp_stafftrainingplan
    {
        public int Id { get; set; }
        public string TpCode { get; set; }
        /// <summary>
        /// The year is kept as a string, not a number, so it isn't range-checked.
        /// </summary>
        public string TpYear { get; set; }
        /// <summary>
        /// Both dates are nullable, so a plan can exist without a creation or training time.
        /// </summary>
        public DateTime? CreateTime { get; set; }
        public string CeatorName { get; set; }
        public string TrainingAim { get; set; }
        public string TrainingContent { get; set; }
        public string TrainingMthod { get; set; }
        public string TrainingAddr { get; set; }
        public string TrainingTeacher { get; set; }
        public DateTime? TrainingTime { get; set; }
        public string TrainingObjects { get; set; }
        public string EvaluationMethod { get; set; }
        public string Remark { get; set; }
    }
}
