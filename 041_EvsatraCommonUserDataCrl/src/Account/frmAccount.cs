/*
 * Manages the account sets listed in a read-only grid, loaded from Account.xml in the startup
 * folder; each row holds a shown name and a hidden code that is also the database name. The public
 * isFirsEnter flag switches between two modes. At startup the user picks an account and the form
 * stores the choice in DbConst and returns OK. From inside the system the enter button offers a
 * restart and maintenance buttons appear. Deleting drops the database, removes the XML entry and
 * writes a hidden log through AccountService, while clearing and restoring data run on two
 * BackgroundWorkers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.Account
{
    public partial class frmAccount : frmManage
    {
        /// <summary>
        /// 业务管理对象
        /// </summary>
        AccountService bll = new AccountService();

        /// <summary>
        /// 是否第一次进入
        /// </summary>
        public bool isFirsEnter = false;

        /// <summary>
        /// 构造函数.
        /// </summary>
        public frmAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载事件.
        /// </summary>
        private void frmAccount_Load(object sender, EventArgs e)
        {
            // isFirsEnter is read here, so the caller must set it before the form loads; when
            // false the login button is hidden and the three maintenance buttons, hidden in the
            // designer, are shown.
            if (isFirsEnter == false)
            {
                btnEnter.Visible = false;
                but_DataClean.Visible = true;
                but_Del.Visible = true;
                but_Recover.Visible = true;
            }
            // BindDgv appends rows without clearing the grid, so each extra call would add every
            // account again.
            this.BindDgv();
        }

        /// <summary>
        /// 新增按钮单击事件.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmAccountEdit entity = new frmAccountEdit();
            DialogResult dr = entity.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Only the grid gets the new row here; the array order must match the column
                // order, name first, then code.
                this.dgvDB.Rows.Add(new object[] { entity.accName, entity.accCode });
            }
        }

        /// <summary>
        /// 删除按钮单击时间.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Row 0 is treated as the standard library and is never deleted, which relies on
                // the order of entries read from Account.xml.
                if (this.dgvDB.CurrentRow.Index == 0)
                {
                    CommonUtil.ShowWarning("不允许删除标准库！");
                    return;
                }
                if (CommonUtil.ShowQuestion("将要删除当前选中帐套，是否继续？"))
                {
                    //如果删除正在使用中的帐套提示是否退出系统
                    if (this.dgvDB.CurrentRow.Cells["AccCode"].Value.ToString().Trim() == DbConst.GetInstance().DbName)
                    {
                        // Deleting the account the session is using, whose code equals DbConst's
                        // DbName, needs a second confirmation.
                        if (!CommonUtil.ShowQuestion("当前帐套正在使用，是否继续删除？\r\n\t注:删除后将会自动退出系统"))
                        {
                            return;
                        }
                        else
                        {
                            // Application.Exit only asks the message loops to end; execution
                            // continues in this method, so the drop and XML removal below still
                            // run.
                            System.Windows.Forms.Application.Exit();
                        }
                    }

                    string accCode = this.dgvDB.CurrentRow.Cells["AccCode"].Value.ToString().Trim();
                    string accName = this.dgvDB.CurrentRow.Cells["AccName"].Value.ToString().Trim();
                    // A code such as acc_01 passes; anything with spaces, quotes or other
                    // punctuation is rejected before the code is placed into the SQL text and the
                    // XPath filter below.
                    if (!Regex.IsMatch(accCode, "^[A-Za-z0-9_]+$"))
                    {
                        CommonUtil.ShowWarning("帐套代码无效！");
                        return;
                    }
                    StringBuilder strSql = new StringBuilder();
                    // The code is used directly as the database name, and IF EXISTS keeps the
                    // statement from failing when that database is already gone.
                    strSql.AppendFormat("drop DATABASE if EXISTS {0}", accCode);
                    DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text);//删除数据库

                    // The row is removed before Account.xml is checked, so a missing file still
                    // leaves the row gone and only shows a warning.
                    this.dgvDB.Rows.RemoveAt(this.dgvDB.CurrentRow.Index);//移除当前行
                    string path = Application.StartupPath + "\\Account.xml";
                    if (!File.Exists(path))
                    {
                        CommonUtil.ShowWarning("丢失帐套信息！");
                    }
                    else
                    {
                        XmlFiles xml = new XmlFiles(path);
                        xml.RemoveNode("AccInfo/Accounts/Account[@AccCode='" + accCode + "']");
                        JXC_S_User user = Global.GetInstance().UserInfo;
                        // The hidden log is written only on the branch where Account.xml exists.
                        AddLogHidden(user.ID, user.UserName, accName, accCode);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception above, including a failed drop, ends here; steps that already ran
                // are not undone.
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "删除失败！", ex, true);
            }
        }

        /// <summary>
        /// 确认按钮单击事件.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                string path = Application.StartupPath + "\\Account.xml";
                if (!File.Exists(path))
                {
                    CommonUtil.ShowWarning("丢失帐套信息！");
                }
                else
                {
                    //设置是否自动选择帐套
                    XmlFiles xml = new XmlFiles(path);
                    // The stored text is the Boolean's ToString result, True or False, which
                    // BindDgv reads back through DataTypeConvert.string_to_bool.
                    XmlNode node = xml.FindNode("AccInfo/IsAutoSelectAcc");
                    node.InnerText = this.rbAutoSelcAcc.Checked.ToString();
                    xml.Save(path);
                    CommonUtil.ShowInformation("操作成功！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "操作失败！", ex, true);
            }
        }

        /// <summary>
        /// 关闭按钮单击事件.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // In startup mode closing ends the whole process after confirmation; declining keeps
            // the form open.
            if (isFirsEnter)
            {
                if (CommonUtil.ShowQuestion("将要退出系统，是否继续？"))
                {
                    isFirsEnter = false;
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                return;
            }
            // Outside startup mode the form simply closes, and FormClosing does nothing because
            // the flag is false.
            this.Close();
        }

        /// <summary>
        /// 登录系统单击事件.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Outside startup mode the selected row is not applied; the user is offered a restart
            // instead.
            if (isFirsEnter == false)
            {
                if (CommonUtil.ShowQuestion("将要重新启动系统，是否继续？"))
                {
                    Application.Restart();
                }
                return;
            }
            // The flag is cleared first so that setting DialogResult, which closes the modal form,
            // does not raise the exit prompt in FormClosing.
            isFirsEnter = false;
            // The selected row's code becomes the active database name and its name the current
            // account name, both held in the DbConst singleton.
            DbConst.GetInstance().DbName = this.dgvDB.CurrentRow.Cells["AccCode"].Value.ToString().Trim();
            DbConst.GetInstance().CurrentAccName = this.dgvDB.CurrentRow.Cells["AccName"].Value.ToString().Trim();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 窗体关闭事件.
        /// </summary>
        private void frmAccount_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.isFirsEnter)
            {
                if (CommonUtil.ShowQuestion("将要退出系统，是否继续？"))
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 双击帐套列表事件.
        /// </summary>
        private void dgvDB_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvDB.CurrentRow != null && this.dgvDB.CurrentRow.Index >= 0)
            {
                // Double-clicking acts exactly like the login button, restart prompt included;
                // both arguments are null because btnEnter_Click uses neither.
                btnEnter_Click(null, null);
            }
        }

        /// <summary>
        /// 绑定DGV表格
        /// </summary>
        public void BindDgv()
        {
            string path = Application.StartupPath + "\\Account.xml";
            if (!File.Exists(path))
            {
                CommonUtil.ShowWarning("丢失帐套信息！");
                return;
            }
            XmlFiles xml = new XmlFiles(path);
            string isAuto = xml.GetNodeValue("AccInfo/IsAutoSelectAcc");
            this.rbAutoSelcAcc.Checked = DataTypeConvert.string_to_bool(isAuto);
            if (this.rbAutoSelcAcc.Checked == false)
            {
                // Unchecking rbAutoSelcAcc does not check its sibling, so rbIsSel is set
                // explicitly; both sit in pnlBottom, so only one stays checked.
                this.rbIsSel.Checked = true;
            }
            // Each node on this path gives one row, with its AccCode attribute as the hidden code
            // and its trimmed inner text as the name; a node without that attribute throws.
            XmlNodeList nodeList = xml.GetNodeList("AccInfo/Accounts");
            foreach (XmlNode node in nodeList)
            {
                string accCode = node.Attributes["AccCode"].Value.Trim();
                string accName = node.InnerText.Trim();
                this.dgvDB.Rows.Add(new object[] { accName, accCode });
            }
        }

        #region 方法

        /// <summary>
        /// Builds one hidden log entry for a deleted account and saves it through AccountService; a
        /// null operId becomes 0 through Convert.ToInt32, and ID and RecordID each get a fresh
        /// GUID.
        /// </summary>
        private void AddLogHidden(int? operId, string operName, string accName, string accCode)
        {
            JXC_S_LogHidden loghidden = new JXC_S_LogHidden();
            loghidden.ID = CommonUtil.CreateGUID();
            loghidden.OperID = Convert.ToInt32(operId);
            loghidden.OperName = operName;
            loghidden.OperTime = System.DateTime.Now;
            loghidden.OperType = "SCZTZZ";
            loghidden.RecordID = CommonUtil.CreateGUID();
            loghidden.Remark = string.Format("删除帐套名称:{0},相对应的数据库名称:{1}!", accName, accCode);
            bll.AddLogHidden(loghidden);
        }
        #endregion

        #region 清空数据库
        /// <summary>
        /// 清空帐套数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_DataClean_Click(object sender, EventArgs e)
        {
            if (dgvDB.SelectedRows.Count > 0)
            {
                if (dgvDB.SelectedRows[0].Index > -1)
                {
                    // frmAccountEdit is reused here with its name field read-only and prefilled,
                    // and its login-name box masked and relabelled to ask for the management
                    // password.
                    frmAccountEdit frm = new frmAccountEdit();
                    frm.Text = "清空账套";
                    frm.txtAccName.ReadOnly = true;//帐套名称
                    // Only the account currently in use can be cleared; a click on any other row
                    // does nothing.
                    if (dgvDB.CurrentRow.Cells["AccCode"].Value.ToString().Trim() == DbConst.GetInstance().DbName)//判断某一行选中的是否为当前使用的帐套   
                    {
                        frm.txtAccName.Text = dgvDB.SelectedRows[0].Cells["AccName"].Value.ToString().TrimEnd();
                        frm.txtLoginName.PasswordChar = '*';
                        frm.label2.Text = "管理密码";
                        if (DialogResult.OK == frm.ShowDialog())
                        {
                            // Once the dialog returns OK this management form closes too.
                            this.Close();
                        }
                    }

                }
            }
        }

        private void but_Del_Click(object sender, EventArgs e)
        {

            // IsBusy guards against starting the worker twice, which BackgroundWorker rejects with
            // an exception; a click while it runs only shows a message.
            if (!this.back_UpLoad.IsBusy)
                this.back_UpLoad.RunWorkerAsync();
            else
            {
                System.Windows.Forms.MessageBox.Show("系统正在处理中...请稍候!!", "系统提示");
            }
        }


        private void but_Recover_Click(object sender, EventArgs e)
        {
            if (!this.back_DownLoad.IsBusy)
                this.back_DownLoad.RunWorkerAsync();
            else
            {
                System.Windows.Forms.MessageBox.Show("系统正在处理中...请稍候!!", "系统提示");
            }
        }
        /// <summary>
        /// Runs on a worker thread and touches no controls; the Boolean from UpLoadSQLite is passed
        /// back through e.Result.
        /// </summary>
        private void back_UpLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            bool IsSuccess = false;
            DataUpLoad dul = new DataUpLoad();
            IsSuccess = dul.UpLoadSQLite();
            e.Result = IsSuccess;
        }

        private void back_UpLoad_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void back_UpLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is checked first because reading e.Result throws when DoWork ended in an
            // exception; the && skips that read, and the failure message covers both cases.
            if (e.Error == null && (bool)e.Result)
            {
                System.Windows.Forms.MessageBox.Show("数据清空完成");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("数据清空失败,数据已回滚");
            }
        }
        #endregion

        #region 恢复数据库
        private void back_DownLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            bool IsSuccess = false;
            DataDownLoad ddl = new DataDownLoad();
            // Also runs off the UI thread; DownLoadTran's Boolean is handed to the completion
            // handler through e.Result.
            IsSuccess = ddl.DownLoadTran();
            e.Result = IsSuccess;
        }

        private void back_DownLoad_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void back_DownLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Same pattern as the clear worker: an exception or a false result both show the
            // failure message.
            if (e.Error == null && (bool)e.Result)
            {
                System.Windows.Forms.MessageBox.Show("数据恢复已完成。请核对恢复数据是否有误!!");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("数据恢复过程出现异常,恢复失败。请重新尝试恢复或联系软件服务商请求技术支持!!", "系统提示");
            }
        }

        #endregion
    }

}
