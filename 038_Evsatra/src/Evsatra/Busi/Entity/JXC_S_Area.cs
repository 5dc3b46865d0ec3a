/*
 * Carries an area's level, name and code through plain get/set properties over private fields;
 * nothing validates or trims them, so null or empty strings pass through unchanged.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 地区表对象
    /// </summary>
    public class JXC_S_Area
    {
        //地区级别
        private string _arealevel;
        //地区名称
        private string _areaname;
        //地区代码
        private string _areacode;


        /// <summary>
        /// The level is a string, so comparing two levels compares text, not numbers.
        /// </summary>
        public string AreaLevel
        {
            get { return _arealevel; }
            set { _arealevel = value; }
        }

        public string AreaName
        {
            get { return _areaname; }
            set { _areaname = value; }
        }

        public string AreaCode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }
    }
}
