/*
 * Lets the user view and edit the database auto-backup settings, kept as one JXC_S_DBBackConfig
 * record. Load copies the first stored record into the shared model field and the controls, and
 * Save writes the controls back, adding a record while model is null and updating it afterwards.
 * The restore and save buttons both go through Save, show a result message, and log any exception
 * rather than letting it escape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.DBBackConfig
{
    /// <summary>
    /// 数据库自动备份设置
    /// </summary>
    public partial class frmDBBackConfig : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        JXC_S_DBBackConfigService dbConfigService = new JXC_S_DBBackConfigService();
        /// <summary>
        /// Null until Load finds a stored record or the first Save adds one, and that decides
        /// whether Save adds or updates.
        /// </summary>
        JXC_S_DBBackConfig model = null;
        public frmDBBackConfig()
        {
            InitializeComponent();
        }

        private void btnInit_Click(object sender, EventArgs e)
        {
            try
            {
                ckbAutoBackup.Checked = true;
                ckbCloseBack.Checked = false;
                txtBackupInterval.Value = 7;
                // Default folder is "backup" under the start directory, e.g. C:\App becomes
                // C:\App\backup; Load falls back to the same path.
                txtPath.Text = Application.StartupPath + "\\backup";
                // If Save throws, the controls still show the reset values, because the catch
                // block does not change them back.
                Save();

                CommonUtil.ShowInformation("还原自动备份配置初始值成功");
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning("操作失败");
                ErrorHandler.LogError("Evsatra.Frm.SysManage", "还原自动备份配置初始值失败", ex, false);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Save();
                CommonUtil.ShowInformation("保存成功");
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning("操作失败");
                ErrorHandler.LogError("Evsatra.Frm.SysManage", "保存自动备份配置失败", ex, false);
            }
        }

        /// <summary>
        /// Keeps a single configuration record: the first save adds it and reads it back (with the ID
        /// the database gave it), so later saves from this form update it instead of adding another.
        /// </summary>
        void Save()
        {
            if (model == null)
            {
                model = new JXC_S_DBBackConfig();
                model.AutoBackupPath = txtPath.Text.Trim();
                model.AutoBackupInterval = Convert.ToInt32(txtBackupInterval.Value);
                model.ISCloseBackup = ckbCloseBack.Checked;
                model.ISAutoBackup = ckbAutoBackup.Checked;
                dbConfigService.Add(model);
                model = dbConfigService.GetList("", "")[0];
            }
            else
            {
                model.AutoBackupPath = txtPath.Text.Trim();
                model.AutoBackupInterval = Convert.ToInt32(txtBackupInterval.Value);
                model.ISCloseBackup = ckbCloseBack.Checked;
                model.ISAutoBackup = ckbAutoBackup.Checked;
                dbConfigService.Update(model);
            }
        }

        private void frmDBBackConfig_Load(object sender, EventArgs e)
        {
            StyleSet.SetManageEx(this);
            // Only the first returned record is used; any others are ignored.
            List<JXC_S_DBBackConfig> list = dbConfigService.GetList("", "");
            if (list != null && list.Count > 0)
            {
                model = list[0];
                ckbAutoBackup.Checked = model.ISAutoBackup;
                ckbCloseBack.Checked = model.ISCloseBackup;
                // The designer limits this control to 0 through 99, so a stored interval outside
                // that range makes the setter throw, and Load does not catch it.
                txtBackupInterval.Value = model.AutoBackupInterval;
                if (!string.IsNullOrEmpty(model.AutoBackupPath))
                    txtPath.Text = model.AutoBackupPath;
                else
                    txtPath.Text = Application.StartupPath + "\\backup";                
            }
            else
            {
                // With no record, the interval keeps its designer value of 7, and model stays null
                // so the next Save adds a record.
                ckbAutoBackup.Checked = false;
                ckbCloseBack.Checked = false;
                txtPath.Text = Application.StartupPath + "\\backup"; 
            }
        }
        
        private void btnPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folfialog = new FolderBrowserDialog(); //显示文件夹选择浏览框
            folfialog.Description = "请选择数据库备份文件的存放路径";
            // txtPath is read-only, so this dialog and the restore button are the only ways to
            // change the path; cancelling leaves it as it was.
            if (folfialog.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = folfialog.SelectedPath;
            }
        }

        private void btnSetTable_Click(object sender, EventArgs e)
        {
            // Opened as a modal dialog; the designer hides the button that reaches here.
            AutoBackUpSetTable.frmASetTable child = new AutoBackUpSetTable.frmASetTable();
            child.ShowDialog();
        }

        
    }
}
