using System.Collections.Generic;
using Evsatra.Base.DBUtility;

namespace Evsatra.Busi.BLL
{
    /// <summary>
    /// 业务对象工厂: one reader a table model, the table named as the model class (JXC_S_CorpInfo reads jxc_s_corpinfo).
    /// </summary>
    public class BLLFactory<T> where T : new()
    {
        private static readonly BLLFactory<T> instance = new BLLFactory<T>();

        public static BLLFactory<T> Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 全部记录
        /// </summary>
        public List<T> FindAllList()
        {
            return DBHelper.ReaderToList<T>("select * from " + typeof(T).Name);
        }
    }
}
