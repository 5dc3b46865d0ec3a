/*
 * Lets the user pick one kind of other statistics query and passes the choice back to the caller.
 * On load, the permission list for code 0412 decides which options are enabled, and the client
 * name decides which region-only options and the separator label are shown. Clicking OK copies the
 * checked option's Tag into strSF. The designer gives that button DialogResult.OK, so a modal
 * caller can read strSF once the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.DBUtility;
using DevExpress.XtraEditors;
using Evsatra.Busi.Entity;


namespace Evsatra.Frm.StatisticQuery.Other
{
    public partial class frmOther : frmEdit
    {
        private CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Filled in frmOther_Load and then checked by name for each option.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        public frmOther()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体显示后执行
        /// </summary>
        private void frmOther_Load(object sender, EventArgs e)
        {

            StyleSet.SetfrmEdit(this);

            // The options reset to disabled below are re-enabled only when this list holds their
            // matching permission name.
            permissions = commonHandle.GetPermissionsByCode("0412");
            //遍历权限表获取权限
            rdBtnQueryShifts.Enabled = false;
            rdBtnRcpForSale.Enabled = false;
            rdUpdateTrdData.Enabled = false;
            rdLog.Enabled = false;
            rdLt.Enabled = false;
            

            if (commonHandle.IsPermissionMatch(permissions, "处方登记查询"))
            {
                rdBtnRcpForSale.Enabled = true;

            }
            if (commonHandle.IsPermissionMatch(permissions, "交班记录查询"))
            {
                rdBtnQueryShifts.Enabled = true;
            }
            // This permission name matches the Tag of rdUpdateTrdData, not its visible text.
            if (commonHandle.IsPermissionMatch(permissions, "修改记录查询"))
            {
                rdUpdateTrdData.Enabled = true;
            }
            if (commonHandle.IsPermissionMatch(permissions, "操作日志查询"))
            {
                rdLog.Enabled = true;
            }
            if (commonHandle.IsPermissionMatch(permissions, "流通监管"))
            {
                rdLt.Enabled = true;
            }
            if (commonHandle.IsPermissionMatch(permissions, "特殊药品登记查询"))
            {
                rdBtnSpecialDrugs.Enabled = true;
            }

            // A client name starting with 45 shows rdLt, while the exact names 37020000 and
            // 32010000 show rbJNDataUpload and rbNJDataUpload; each case also shows the separator
            // lbUpload. Making rdLt visible does not enable it, which still needs the permission
            // checked above.
            if (GlobalConst.GetInstance().clientName.StartsWith("45"))
            {
                rdLt.Visible = true;
                lbUpload.Visible = true;
            }
            else if (GlobalConst.GetInstance().clientName.Equals("37020000"))
            {
                rbJNDataUpload.Visible = true;
                lbUpload.Visible = true;
            }
            else if (GlobalConst.GetInstance().clientName.Equals("32010000"))
            {
                rbNJDataUpload.Visible = true;
                lbUpload.Visible = true;
            }
        }
        /// <summary>
        /// Stays null until OK is clicked.
        /// </summary>
        public string strSF { get; set; } //（传给父窗体）string类型选中的值

        #region 按钮事件
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Returns the Tag rather than the Text, so rdUpdateTrdData yields 修改记录查询 although it
            // shows 库存变更记录查询. All options share one group box, so at most one is checked; with
            // none checked strSF becomes an empty string.
            if (this.rdBtnRcpForSale.Checked == true)
            {
                strSF = this.rdBtnRcpForSale.Tag.ToString(); //处方登记查询
            }
            else if (this.rdBtnQueryShifts.Checked == true)
            {
                strSF = this.rdBtnQueryShifts.Tag.ToString(); //交班记录查询
            }
            else if (this.rdLt.Checked == true)
            {
                strSF = this.rdLt.Tag.ToString(); //流通监管
            }
            else if (this.rbJNDataUpload.Checked == true)
            {
                strSF = this.rbJNDataUpload.Tag.ToString(); //济南数据上报
            }
            else if (this.rdUpdateTrdData.Checked == true)
            {
                strSF = this.rdUpdateTrdData.Tag.ToString(); //修改记录查询
            }
            else if (this.rbNJDataUpload.Checked == true)
            {
                strSF = this.rbNJDataUpload.Tag.ToString(); //南京数据上报
            }
            else if (this.rdLog.Checked == true)
            {
                strSF = this.rdLog.Tag.ToString(); //操作日志查询
            }
            else if (this.rdBtnSpecialDrugs.Checked == true)
            {
                strSF = this.rdBtnSpecialDrugs.Tag.ToString(); //特殊药品查询
            }
            else if (this.rdtYB.Checked == true)
            {
                strSF = this.rdtYB.Tag.ToString(); //医保月结单查询
            }
            else
            {
                strSF = "";
            }
        }




        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit is also the form's CancelButton with DialogResult.Cancel, so Esc closes the
            // dialog the same way.
            this.Close();
        }

        #endregion




    }
}
