/*
 * Turns the permission list held by Global into plain permission names, and checks control tags
 * against those names to decide whether a portal control is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.AppForm.Portal
{
    /// <summary>
    /// 桌面处理类
    /// </summary>
    public class PortalHandler
    {
        /// <summary>
        /// 获取用户权限
        /// </summary>
        public List<string> GetUserPermiss(int userID)
        {
            List<string> listPermiss = new List<string>();

            // The names come from Global's permission list, not from the database, so that list
            // must already be set when this runs.
            List<JXC_S_Permission> permiss = Global.GetInstance().Permissions;
            foreach (JXC_S_Permission per in permiss)
            {
                listPermiss.Add(per.PermissionName);
            }

            return listPermiss;
        }

        public bool ControlEnable(object oTag, List<string> listPermiss)
        {
            // The tag text must match a permission name exactly, case included; a null tag always
            // gives false.
            if (oTag != null && listPermiss.Contains(oTag.ToString()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
