using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class JXC_Good_BaseInfoService
    {
        /// <summary>
        /// 批量修改: runs the ";"-joined log inserts and update that FrmBatchSet builds, as one batch
        /// </summary>
        public bool BatchUpdate(string strSql)
        {
            return DBHelper.ExecuteNonQuery(strSql) > 0;
        }
    }
}
