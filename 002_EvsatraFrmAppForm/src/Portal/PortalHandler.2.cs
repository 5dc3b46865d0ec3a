/*
 * Builds the list of permission names for the current session from the in-memory global permission
 * cache, and tests a control's Tag against such a list, so a caller fetches the list once and then
 * calls ControlEnable for each control.
 */
using System;
using System.Collections.Generic;
namespace Evsatra.Frm.AppForm.Portal
{
    /// <summary>
    /// PortalHandler
    /// </summary>
    public class PortalHandler
    {

        #region 权限判断方法
        /// <summary>
        /// 获取当前登陆用户的权限信息
        /// </summary>
        /// <param name="userID">当前登陆用户ID</param>
        public List<string> GetUserPermiss(int userID)
        {
            List<string> listPermiss = new List<string>();

            // Reads the permission entities already held by the Global singleton, so no database
            // query runs here; each entity contributes only its PermissionName.
            List<Busi.Entity.JXC_S_Permission> list = Common.SysCommon.Global.GetInstance().Permissions;//直接从内存中获取
            foreach (var model in list)
            {
                listPermiss.Add(model.PermissionName);
            }
            return listPermiss;
        }

        /// <summary>
        /// 控件是否可用
        /// </summary>
        /// <param name="oTag">控件的Tag标签名</param>
        /// <param name="listPermiss">权限列表</param>
        public bool ControlEnable(object oTag, List<string> listPermiss)
        {
            // A null Tag always yields false; otherwise the Tag's string form must equal a
            // permission name exactly, since List.Contains uses default case-sensitive string
            // equality.
            return oTag != null && listPermiss.Contains(oTag.ToString());
        }
        #endregion

    }
}
