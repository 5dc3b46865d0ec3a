/*
 * Extends the climate log with a UserName string. It also offers a method that builds a plain
 * JXC_Gsp_TemperatureDamp from a given instance. That method copies every base property, so the
 * result drops only UserName.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// JXC_Gsp_TemperatureDampEx
    /// </summary>
    public class JXC_Gsp_TemperatureDampEx : JXC_Gsp_TemperatureDamp
    {
        /// <summary>
        /// The only field this subclass adds. The copy method below does not carry it over.
        /// </summary>
        private string _username;

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }

        #region 增加实体，用于更新
        /// <summary>
        /// 从JXC_Gsp_TemperatureDampEx实体复制生成新的对象
        /// </summary>
        /// <param name="jXC_Gsp_TemperatureDampEx"></param>
        /// <returns></returns>
        public JXC_Gsp_TemperatureDamp getJXC_Gsp_TemperatureDamp(JXC_Gsp_TemperatureDampEx jXC_Gsp_TemperatureDampEx)
        {
            // The method reads only its argument, never the instance it is called on. So
            // a.getJXC_Gsp_TemperatureDamp(b) copies b. It assigns all nineteen base properties,
            // so any new property added to the base class must also be added here or it will be
            // lost in the copy. A null argument throws NullReferenceException on the first
            // property read.
            var data = new JXC_Gsp_TemperatureDamp
            {
                RecordID = jXC_Gsp_TemperatureDampEx.RecordID,
                StorkroomNo = jXC_Gsp_TemperatureDampEx.StorkroomNo,
                StorkroomName = jXC_Gsp_TemperatureDampEx.StorkroomName,
                Date = jXC_Gsp_TemperatureDampEx.Date,
                standardTemperature = jXC_Gsp_TemperatureDampEx.standardTemperature,
                standardDamp = jXC_Gsp_TemperatureDampEx.standardDamp,
                morningInspectTime = jXC_Gsp_TemperatureDampEx.morningInspectTime,
                morningTemperature = jXC_Gsp_TemperatureDampEx.morningTemperature,
                morningDamp = jXC_Gsp_TemperatureDampEx.morningDamp,
                morningMaintain = jXC_Gsp_TemperatureDampEx.morningMaintain,
                afterMorningMaintainTem = jXC_Gsp_TemperatureDampEx.afterMorningMaintainTem,
                afterMorningMaintainDamp = jXC_Gsp_TemperatureDampEx.afterMorningMaintainDamp,
                afternoonInspectTime = jXC_Gsp_TemperatureDampEx.afternoonInspectTime,
                afternoonTemperature = jXC_Gsp_TemperatureDampEx.afternoonTemperature,
                afternoonDamp = jXC_Gsp_TemperatureDampEx.afternoonDamp,
                afternoonMaintain = jXC_Gsp_TemperatureDampEx.afternoonMaintain,
                afterAfternoonMaintainTem = jXC_Gsp_TemperatureDampEx.afterAfternoonMaintainTem,
                afterAfternoonMaintainDamp = jXC_Gsp_TemperatureDampEx.afterAfternoonMaintainDamp,
                MaintainPersonID = jXC_Gsp_TemperatureDampEx.MaintainPersonID
            };
            // The result is a new base-class object. Nullable and int values are copied, and
            // strings are immutable, so later edits to either object do not affect the other.
            return data;
        }
        #endregion 
    }
}
