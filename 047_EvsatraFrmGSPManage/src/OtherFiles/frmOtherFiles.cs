/*
 * Lists the files in the GSP folder under the application's startup path in a list box, and opens
 * the chosen file with its associated program. On load, GetInfo fills the list and sets the shared
 * Path. If it returns zero, the user is told there are no documents and the form is disposed. Each
 * entry is a number, padding and a bar, followed by the file name. The Open button and a double
 * click both take the text after the first bar as the file name and start it with Path as the
 * working directory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using System.IO;
using System.Diagnostics;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.GSPManage.OtherFiles
{
    public partial class frmOtherFiles : frmEdit
    {
        private List<string> list = new List<string>();
        /// <summary>
        /// Set by GetInfo, so the open handlers depend on GetInfo having run first.
        /// </summary>
        private string Path = "";

        public frmOtherFiles()
        {
            InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel 2003(*.xls)|*.xls|Word 2003(*.doc)|*.doc";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.FileName = "新增文件" + CommonService.GetInstance().GetNow().ToShortDateString();
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            { }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (lbOtherFiles.SelectedItem == null)
                return;
            ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo();
            pi.WorkingDirectory = Path;
            // Everything after the first bar is the file name, so a bar inside the name itself is
            // kept.
            int index = lbOtherFiles.SelectedItem.ToString().IndexOf("|");
            pi.FileName = lbOtherFiles.SelectedItem.ToString().Substring(index + 1, lbOtherFiles.SelectedItem.ToString().Length - index - 1);
            try
            {
                Process.Start(pi);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // Logged with the form's assembly name when the process cannot be started, such as
                // when no program is associated with the file.
                ErrorHandler.LogError(this.GetType().Assembly.GetName().Name, "文件打开失败！", ex, true);
            }
        }

        private void frmOtherFiles_Load(object sender, EventArgs e)
        {
            Evsatra.Common.SysCommon.StyleSet.SetfrmEdit(this);
            // GetInfo returns zero only when the folder is missing or empty; otherwise it returns
            // the file count plus one.
            if (this.GetInfo() == 0)
            {
                CommonUtil.ShowInformation("无其他相关GSP文档！");
                this.Dispose();
            }
        }

        public int GetInfo()
        {
            Path = Application.StartupPath + @"\GSP\";
            DirectoryInfo dir = new DirectoryInfo(Path);
            int index = 0;
            int count = 10;
            if (dir.Exists)
            {
                if (dir.GetFiles().Count() > 0)
                {
                    index++;
                    // Starts with four spaces; one is dropped each time the number gains a digit,
                    // so the names stay aligned.
                    string space = "    |";
                    foreach (FileInfo Files in dir.GetFiles())
                    {
                        lbOtherFiles.Items.Add(index.ToString() + space + Files.Name);
                        index++;
                        // True exactly when index reaches count: going from 9 to 10 gives 0 < 1,
                        // after which count becomes 100 for the next digit.
                        if (((index - 1) / count) < (index / count))
                        {
                            space = space.Substring(1, space.Length - 1);
                            count = count * 10;
                        }
                    }
                }
            }
            return index;
        }

        private void lbOtherFiles_DoubleClick(object sender, EventArgs e)
        {
            if (lbOtherFiles.SelectedItem == null)
                return;
            ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo();
            pi.WorkingDirectory = Path;
            int index = lbOtherFiles.SelectedItem.ToString().IndexOf("|");
            // Same file-name lookup as btnOpen_Click.
            pi.FileName = lbOtherFiles.SelectedItem.ToString().Substring(index + 1, lbOtherFiles.SelectedItem.ToString().Length - index - 1);
            try
            {
                System.Diagnostics.Process.Start(pi);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                ErrorHandler.LogError(this.GetType().Assembly.GetName().Name, "文件打开失败！", ex, true);
            }
        }
    }
}
