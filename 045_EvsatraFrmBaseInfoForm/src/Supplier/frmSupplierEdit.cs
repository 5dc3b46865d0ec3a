/*
 * Lets the user attach scanned supporting documents to the supplier being edited and see whether
 * each one has been attached. Each upload handler has the user pick a file, copies it into an
 * ImgFiles folder under the startup path as "<supplier ID>_<type code><extension>", and records a
 * JXC_S_ImgFiles row through BLLSeller. Each view handler finds that row again and opens the
 * stored file with its associated program. Before copying, the upload handlers ask the user and
 * then remove any existing file or row for the same ID and type code, so that disk and database
 * stay in step. SetPicExists fills the status labels from row counts, and the remaining helpers
 * handle name validation, the state radio buttons and Enter-key navigation.
 */
using System;
using System.Windows.Forms;


using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    public partial class frmSupplierEdit : Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value stays inside the quoted literal of the
            // filter strings built below; for example, ab'c becomes ab''c. A null input returns
            // null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 上传供应商样票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUploadProof_Click(object sender, EventArgs e)
        {
            try
            {
                // The supplier ID is read at click time and used twice: in the stored file name
                // and as the OrdID of the database row.
                string orderID = EditSeller.ID;
                // This type code must be the same in the file name, the count query, DeleteImg,
                // the new row, the view handler and SetPicExists, or they will not find each
                // other's data.
                string type = "GYSYP";
                OpenFileDialog ofd = new OpenFileDialog();
                // The first filter entry lists image types, but the second allows any file, so a
                // non-image can be stored; its own extension is kept.
                ofd.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                // If the dialog is cancelled, nothing is changed on disk or in the database.
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    string selectFile = ofd.FileName;//完整文件名
                    string selectFileName = ofd.SafeFileName;//文件名
                    // GetExtension includes the dot, for example ".png". It returns an empty
                    // string for a file without an extension, and the stored name then has none
                    // either.
                    string extension = System.IO.Path.GetExtension(selectFile);//文件扩展名
                    string path = Application.StartupPath + "\\ImgFiles";
                    // The folder is created on first use so that File.Copy below does not fail
                    // because the directory is missing.
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    // Example: ID S001 with a selected photo.png gives S001_GYSYP.png. Because the
                    // extension comes from the new file, an earlier upload saved under another
                    // extension has a different name and is not found by the File.Exists checks
                    // below.
                    string fileName = orderID + "_" + type + extension;
                    string savePath = Application.StartupPath + "\\ImgFiles\\" + fileName;
                    //检查保存图片的文件是否存在
                    int count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(orderID) + "' AND Type='" + type + "'");
                    // Both the file and at least one row exist, which is the normal case of
                    // replacing an earlier upload, so the user confirms a replacement.
                    if (System.IO.File.Exists(savePath) && count > 0)
                    {
                        bool b =CommonUtil.ShowQuestion("该供应商样票已存在，是否以新的供应商样票替换之前的供应商样票？");
                        if (!b)
                        {
                            return;
                        }
                        // The file is deleted before the rows. If the delete throws, the rows
                        // remain, and the exception is logged by the outer catch.
                        System.IO.File.Delete(savePath);
                        BLLSeller.DeleteImg(orderID, type);
                    }
                    else if (System.IO.File.Exists(savePath) || count>0)
                    {
                        bool b = CommonUtil.ShowQuestion("该供应商样票由于人为原因或者突发情况造成文件信息丢失，是否清除原供应商样票信息？");
                        if (!b)
                        {
                            return;
                        }
                        // Only the side that actually exists is removed, so deleting a missing
                        // file or missing rows is never attempted.
                        if (System.IO.File.Exists(savePath))
                        {
                            System.IO.File.Delete(savePath);
                        }
                        if (count > 0)
                        {
                            BLLSeller.DeleteImg(orderID, type);
                        }
                    }
                    // File.Copy without the overwrite flag throws if the target exists. The
                    // branches above make sure a file of the same name is gone, and when neither
                    // file nor row existed the code comes straight here.
                    System.IO.File.Copy(selectFile, savePath);//复制文件
                    JXC_S_ImgFiles iFile = new JXC_S_ImgFiles();
                    iFile.OrdID = orderID;
                    iFile.Type = type;
                    iFile.FileName = fileName;
                    // The row is added only after a successful copy, so a failed copy never leaves
                    // a row that points to a missing file.
                    BLLSeller.AddImgFile(iFile);
                    // Sets the same text that SetPicExists uses when a row exists, so the label
                    // matches without a reload.
                    lblProof.Text = "图片已上传";
                    CommonUtil.ShowInformation("供应商样票上传成功！");
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the dialog, the file system and BLLSeller alike. Steps
                // finished before the failure, such as deletions, are not rolled back.
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "上传供应商样票失败", ex, true);
            }
        }
        /// <summary>
        /// 查看供应商样票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewProof_Click(object sender, EventArgs e)
        {
            try
            {
                // The count check guards the [0] index below; with no row, the user gets a warning
                // instead of an indexing exception.
                int count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "GYSYP" + "'");
                if (count <= 0)
                {
                    CommonUtil.ShowWarning("没有该供应商样票！");
                    return;
                }
                // Only the first matching row is used, even when duplicate rows exist for this ID
                // and type.
                JXC_S_ImgFiles img = BLLSeller.GetImgList(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "GYSYP" + "'", "")[0];
                // The path is built from the stored FileName rather than rebuilt from the type
                // code, so the extension actually saved at upload is used.
                string savePath = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                System.Diagnostics.ProcessStartInfo Info = new System.Diagnostics.ProcessStartInfo();
                Info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                // With a document path as FileName, Process.Start opens the file in the program
                // associated with its extension.
                Info.FileName = savePath;
                try
                {
                    // The inner catch gives a separate message when the shell cannot open the
                    // file, for example when it was deleted from disk or no program is associated
                    // with its extension. Any other exception reaches the outer catch.
                    System.Diagnostics.Process.Start(Info);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "加载供应商样票失败！", ex, true);
            }
        }
        /// <summary>
        /// 上传供应商一般纳税人申请认定表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUploadTaxPayer_Click(object sender, EventArgs e)
        {
            try
            {
                string orderID = EditSeller.ID;
                // The same flow as the first upload handler, under this type code and its status
                // label.
                string type = "YBNSRSQRZB";
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    string selectFile = ofd.FileName;//完整文件名
                    string selectFileName = ofd.SafeFileName;//文件名
                    string extension = System.IO.Path.GetExtension(selectFile);//文件扩展名
                    string path = Application.StartupPath + "\\ImgFiles";
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    // Example: ID S001 with scan.jpg gives S001_YBNSRSQRZB.jpg in ImgFiles.
                    string fileName = orderID + "_" + type + extension;
                    string savePath = Application.StartupPath + "\\ImgFiles\\" + fileName;
                    //检查保存图片的文件是否存在
                    int count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(orderID) + "' AND Type='" + type + "'");
                    // When both exist, confirm and replace; when only one exists, the else branch
                    // below clears the leftover half.
                    if (System.IO.File.Exists(savePath) && count > 0)
                    {
                        bool b = CommonUtil.ShowQuestion("该供应商一般纳税人申请认定表已存在，是否以新的供应商一般纳税人申请认定表替换之前的供应商一般纳税人申请认定表？");
                        if (!b)
                        {
                            return;
                        }
                        System.IO.File.Delete(savePath);
                        // After this point neither this file name nor any row for the ID and type
                        // remains, so the copy and the insert below start from a clean state.
                        BLLSeller.DeleteImg(orderID, type);
                    }
                    else if (System.IO.File.Exists(savePath) || count > 0)
                    {
                        bool b = CommonUtil.ShowQuestion("该供应商一般纳税人申请认定表由于人为原因或者突发情况造成文件信息丢失，是否清除原供应商一般纳税人申请认定表信息？");
                        if (!b)
                        {
                            return;
                        }
                        if (System.IO.File.Exists(savePath))
                        {
                            System.IO.File.Delete(savePath);
                        }
                        if (count > 0)
                        {
                            BLLSeller.DeleteImg(orderID, type);
                        }
                    }
                    // If the copy throws, for example because the selected file is locked, no row
                    // is added, and the deletions above stay done.
                    System.IO.File.Copy(selectFile, savePath);//复制文件
                    JXC_S_ImgFiles iFile = new JXC_S_ImgFiles();
                    iFile.OrdID = orderID;
                    iFile.Type = type;
                    iFile.FileName = fileName;
                    BLLSeller.AddImgFile(iFile);
                    // Keeps this label consistent with what SetPicExists would show after a
                    // reload.
                    lblTaxPayer.Text = "图片已上传";
                    CommonUtil.ShowInformation("供应商一般纳税人申请认定表书上传成功！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "上传供应商一般纳税人申请认定表失败", ex, true);
            }
        }
        /// <summary>
        /// 查看供应商一般纳税人申请认证表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewTaxPayer_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same type code as the upload handler above; with no row, it warns and
                // returns before indexing.
                int count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "YBNSRSQRZB" + "'");
                if (count <= 0)
                {
                    CommonUtil.ShowWarning("没有该供应商一般纳税人申请认证表！");
                    return;
                }
                // The first row's FileName decides which file is opened.
                JXC_S_ImgFiles img = BLLSeller.GetImgList(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "YBNSRSQRZB" + "'", "")[0];
                string savePath = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                System.Diagnostics.ProcessStartInfo Info = new System.Diagnostics.ProcessStartInfo();
                Info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                Info.FileName = savePath;
                try
                {
                    System.Diagnostics.Process.Start(Info);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "加载供应商一般纳税人申请认证表失败！", ex, true);
            }

        }
        /// <summary>
        /// 上传供应商组织机构代码证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUploadBOrgDeptNo_Click(object sender, EventArgs e)
        {
            try
            {
                string orderID = EditSeller.ID;
                // The same flow again, for this type code and the lblBOrgDeptNo label.
                string type = "ZZJGDMZ";
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    string selectFile = ofd.FileName;//完整文件名
                    string selectFileName = ofd.SafeFileName;//文件名
                    string extension = System.IO.Path.GetExtension(selectFile);//文件扩展名
                    string path = Application.StartupPath + "\\ImgFiles";
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    // Example: ID 1002 with card.bmp gives 1002_ZZJGDMZ.bmp.
                    string fileName = orderID + "_" + type + extension;
                    string savePath = Application.StartupPath + "\\ImgFiles\\" + fileName;
                    //检查保存图片的文件是否存在
                    int count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(orderID) + "' AND Type='" + type + "'");
                    // Example: if the file was deleted by hand but the row remains, File.Exists is
                    // false and count is 1, so the else branch runs and only the row is deleted.
                    if (System.IO.File.Exists(savePath) && count > 0)
                    {
                        bool b = CommonUtil.ShowQuestion("该供应商组织机构代码证已存在，是否以新的供应商组织机构代码证替换之前的供应商组织机构代码证？");
                        if (!b)
                        {
                            return;
                        }
                        System.IO.File.Delete(savePath);
                        BLLSeller.DeleteImg(orderID, type);
                    }
                    else if (System.IO.File.Exists(savePath) || count > 0)
                    {
                        bool b = CommonUtil.ShowQuestion("该供应商组织机构代码证由于人为原因或者突发情况造成文件信息丢失，是否清除原供应商组织机构代码证信息？");
                        if (!b)
                        {
                            return;
                        }
                        if (System.IO.File.Exists(savePath))
                        {
                            System.IO.File.Delete(savePath);
                        }
                        if (count > 0)
                        {
                            BLLSeller.DeleteImg(orderID, type);
                        }
                    }
                    // Reached only after the old file of this name has been removed or was never
                    // there, so the copy does not hit an existing target.
                    System.IO.File.Copy(selectFile, savePath);//复制文件
                    JXC_S_ImgFiles iFile = new JXC_S_ImgFiles();
                    iFile.OrdID = orderID;
                    iFile.Type = type;
                    iFile.FileName = fileName;
                    BLLSeller.AddImgFile(iFile);
                    lblBOrgDeptNo.Text = "图片已上传";
                    CommonUtil.ShowInformation("供应商组织机构代码证上传成功！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "上传供应商组织机构代码证失败", ex, true);
            }
        }
        /// <summary>
        /// 查看供应商组织机构代码证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewBOrgDeptNo_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks that a row exists before indexing the list below.
                int count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "ZZJGDMZ" + "'");
                if (count <= 0)
                {
                    CommonUtil.ShowWarning("没有该供应商组织机构代码证！");
                    return;
                }
                // Opens the stored file through its recorded FileName.
                JXC_S_ImgFiles img = BLLSeller.GetImgList(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "ZZJGDMZ" + "'", "")[0];
                string savePath = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                System.Diagnostics.ProcessStartInfo Info = new System.Diagnostics.ProcessStartInfo();
                Info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                Info.FileName = savePath;
                try
                {
                    // A shell failure is logged here with its own message instead of the outer
                    // one.
                    System.Diagnostics.Process.Start(Info);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "加载供应商组织机构代码证失败！", ex, true);
            }

        }
        /// <summary>
        /// 上传供应商法人委托书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnuploadBLegalAttorney_Click(object sender, EventArgs e)
        {
            try
            {
                string orderID = EditSeller.ID;
                // The same flow again, for this type code and the lblBLegalAttorney label.
                string type = "FRWTS";
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    string selectFile = ofd.FileName;//完整文件名
                    string selectFileName = ofd.SafeFileName;//文件名
                    string extension = System.IO.Path.GetExtension(selectFile);//文件扩展名
                    string path = Application.StartupPath + "\\ImgFiles";
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    // Example: ID S001 with letter.PNG gives S001_FRWTS.PNG; the extension's case
                    // is kept as selected.
                    string fileName = orderID + "_" + type + extension;
                    string savePath = Application.StartupPath + "\\ImgFiles\\" + fileName;
                    //检查保存图片的文件是否存在
                    int count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(orderID) + "' AND Type='" + type + "'");
                    // Declining either question returns without changing anything.
                    if (System.IO.File.Exists(savePath) && count > 0)
                    {
                        bool b = CommonUtil.ShowQuestion("该供应商法人委托书已存在，是否以新的法人委托书替换之前的法人委托书？");
                        if (!b)
                        {
                            return;
                        }
                        System.IO.File.Delete(savePath);
                        BLLSeller.DeleteImg(orderID, type);
                    }
                    else if (System.IO.File.Exists(savePath) || count > 0)
                    {
                        bool b = CommonUtil.ShowQuestion("该供应商法人委托书由于人为原因或者突发情况造成文件信息丢失，是否清除原法人委托书信息？");
                        if (!b)
                        {
                            return;
                        }
                        if (System.IO.File.Exists(savePath))
                        {
                            System.IO.File.Delete(savePath);
                        }
                        if (count > 0)
                        {
                            BLLSeller.DeleteImg(orderID, type);
                        }
                    }
                    // The new file and row are written only after the old ones have been cleared.
                    System.IO.File.Copy(selectFile, savePath);//复制文件
                    JXC_S_ImgFiles iFile = new JXC_S_ImgFiles();
                    iFile.OrdID = orderID;
                    iFile.Type = type;
                    iFile.FileName = fileName;
                    BLLSeller.AddImgFile(iFile);
                    lblBLegalAttorney.Text = "图片已上传";
                    CommonUtil.ShowInformation("法人委托书上传成功！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "上传法人委托书失败", ex, true);
            }
        }
        /// <summary>
        /// 查看供应商法人委托书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnshowBLegalAttorney_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks that a row exists before indexing the list below.
                int count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "FRWTS" + "'");
                if (count <= 0)
                {
                    CommonUtil.ShowWarning("没有该供应商法人委托书！");
                    return;
                }
                JXC_S_ImgFiles img = BLLSeller.GetImgList(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "FRWTS" + "'", "")[0];
                string savePath = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                System.Diagnostics.ProcessStartInfo Info = new System.Diagnostics.ProcessStartInfo();
                Info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                Info.FileName = savePath;
                try
                {
                    System.Diagnostics.Process.Start(Info);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "加载供应商法人委托书失败！", ex, true);
            }

        }
        /// <summary>
        /// 上传供应商法人委托人身份证复印件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private  void btnuploadlBIDNum_Click(object sender, EventArgs e)
        {
            try
            {
                string orderID = EditSeller.ID;
                // The same flow again, for this type code and the lblBIDNum label.
                string type = "FRWTRSFZFYJ";
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    string selectFile = ofd.FileName;//完整文件名
                    string selectFileName = ofd.SafeFileName;//文件名
                    string extension = System.IO.Path.GetExtension(selectFile);//文件扩展名
                    string path = Application.StartupPath + "\\ImgFiles";
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    // Example: ID 77 with id.jpeg gives 77_FRWTRSFZFYJ.jpeg.
                    string fileName = orderID + "_" + type + extension;
                    string savePath = Application.StartupPath + "\\ImgFiles\\" + fileName;
                    //检查保存图片的文件是否存在
                    int count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(orderID) + "' AND Type='" + type + "'");
                    // The count is taken before any deletion, so both branches act on the state
                    // found when the file was chosen.
                    if (System.IO.File.Exists(savePath) && count > 0)
                    {
                        bool b = CommonUtil.ShowQuestion("该供应商法人委托人身份证复印件已存在，是否以新的法人委托人身份证复印件替换之前的法人委托人身份证复印件？");
                        if (!b)
                        {
                            return;
                        }
                        System.IO.File.Delete(savePath);
                        BLLSeller.DeleteImg(orderID, type);
                    }
                    else if (System.IO.File.Exists(savePath) || count > 0)
                    {
                        bool b = CommonUtil.ShowQuestion("该供应商法人委托人身份证复印件由于人为原因或者突发情况造成文件信息丢失，是否清除原法人委托人身份证复印件信息？");
                        if (!b)
                        {
                            return;
                        }
                        if (System.IO.File.Exists(savePath))
                        {
                            System.IO.File.Delete(savePath);
                        }
                        if (count > 0)
                        {
                            BLLSeller.DeleteImg(orderID, type);
                        }
                    }
                    // The copy goes to a file name that has just been cleared or was never used.
                    System.IO.File.Copy(selectFile, savePath);//复制文件
                    JXC_S_ImgFiles iFile = new JXC_S_ImgFiles();
                    iFile.OrdID = orderID;
                    iFile.Type = type;
                    iFile.FileName = fileName;
                    BLLSeller.AddImgFile(iFile);
                    lblBIDNum.Text = "图片已上传";
                    CommonUtil.ShowInformation("供应商法人委托人身份证复印件上传成功！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "上传法人委托人身份证复印件失败", ex, true);
            }
        }
        /// <summary>
        /// 查看供应商法人委托人身份证复印件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnshowBIDNum_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same type code as the upload handler above it.
                int count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "FRWTRSFZFYJ" + "'");
                if (count <= 0)
                {
                    CommonUtil.ShowWarning("没有该供应商法人委托人身份证复印件！");
                    return;
                }
                // Opens whichever file the first matching row records.
                JXC_S_ImgFiles img = BLLSeller.GetImgList(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "FRWTRSFZFYJ" + "'", "")[0];
                string savePath = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                System.Diagnostics.ProcessStartInfo Info = new System.Diagnostics.ProcessStartInfo();
                Info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                Info.FileName = savePath;
                try
                {
                    System.Diagnostics.Process.Start(Info);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "加载供应商法人委托人身份证复印件失败！", ex, true);
            }
        }
        /// <summary>
        /// Returns false and marks the name box through errorP when the supplier name is empty.
        /// Other fields are not checked, and a name of only spaces passes.
        /// </summary>
        bool ValidField()
        {
            if (string.IsNullOrEmpty(txtBName.Text))
            {
                // The error mark stays until errorP is cleared; control_KeyDown clears it when
                // focus moves on.
                errorP.SetError(txtBName, "供应商名称不能为空！");
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Maps a stored state number onto the three radio buttons. Any value other than 0 disables
        /// rdBNS, so the form cannot be moved back to state 0.
        /// </summary>
        void SetStateChk(int StateFlag)
        {
            switch (StateFlag)
            {
                // State 0 checks rdBNS but does not re-enable it, so on a form where it was
                // disabled earlier it stays disabled.
                case 0:
                    this.rdBNS.Checked = true;
                    break;
                case 1:
                    this.rdBS.Checked = true;
                    this.rdBNS.Enabled = false;
                    break;
                case 2:
                    this.rdBNoS.Checked = true;
                    this.rdBNS.Enabled = false;
                    break;
                // Unknown values are treated like 1. For example, SetStateChk(5) checks rdBS, and
                // GetStateValue then returns 1.
                default:
                    this.rdBS.Checked = true;
                    this.rdBNS.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Reverses SetStateChk: rdBNS gives 0, rdBS gives 1 and rdBNoS gives 2, checked in that
        /// order.
        /// </summary>
        int GetStateValue()
        {
            int i;
            if (this.rdBNS.Checked)
            {
                i = 0;
            }
            else if (this.rdBS.Checked)
            {
                i = 1;
            }
            else if (this.rdBNoS.Checked)
            {
                i = 2;
            }
            else
            {
                // If no radio button is checked, 1 is returned, the same value as the default case
                // of SetStateChk.
                i = 1;
            }
            return i;
        }






        /// <summary>
        /// Makes Enter move focus to the next control in tab order within the same parent, skipping
        /// disabled controls.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The cast gives null for a sender that is not a Control; the handler is expected
                // to be attached to controls only.
                var control = sender as Control;
                // GetNextControl with forward=true does not wrap around, so it returns null after
                // the last control and Enter then does nothing.
                var nextControl = control.Parent.GetNextControl(control, true);
                if (nextControl != null)
                {
                    if (nextControl.Enabled == false)
                    {
                        // Recursing with the disabled control as the sender continues the search
                        // from it. The search ends at the first enabled control or at null, so it
                        // cannot loop.
                        control_KeyDown(nextControl, e);
                        return;
                    }

                    // Clearing errorP removes any mark ValidField left, for example on the name
                    // box.
                    errorP.Clear();
                    // Focus is set through CommonUtil instead of calling Focus directly.
                    CommonUtil.SetControlFocus(nextControl);

                }
            }
        }
        /// <summary>
        /// 设置那些附件是否存在,存在就不提示存在
        /// </summary>

        private void SetPicExists()
        {
            // Runs one count query per type code, nine in all, and sets each label on its own: a
            // count of 0 or less shows not uploaded and anything higher shows uploaded.
            int count;
            // The codes used here must match those used by the upload and view handlers, or a
            // label will disagree with what they store.
            count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "SWDJH" + "'");
            if (count <= 0)
            {
                this.lblBTaxNo.Text = "图片未上传";
            }
            else
            {
                this.lblBTaxNo.Text = "图片已上传";
            }
            count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "ZLRZZS" + "'");
            if (count <= 0)
            {
                this.lblBQltyNo.Text = "图片未上传";
            }
            else
            {
                this.lblBQltyNo.Text = "图片已上传";
            }
            count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "GYSYZ" + "'");
            if (count <= 0)
            {
                this.lblSample.Text = "图片未上传";
            }
            else
            {
                this.lblSample.Text = "图片已上传";
            }
            // The first of the type codes handled by the upload and view handlers above; it sets
            // lblProof.
            count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "GYSYP" + "'");
            if (count <= 0)
            {
                this.lblProof.Text = "图片未上传";
            }
            else
            {
                this.lblProof.Text = "图片已上传";
            }
            count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "YBNSRSQRZB" + "'");
            if (count <= 0)
            {
                this.lblTaxPayer.Text = "图片未上传";
            }
            else
            {
                this.lblTaxPayer.Text = "图片已上传";
            }
            count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "ZZJGDMZ" + "'");
            if (count <= 0)
            {
                this.lblBOrgDeptNo.Text = "图片未上传";
            }
            else
            {
                this.lblBOrgDeptNo.Text = "图片已上传";
            }
            count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "GSYYZZZ" + "'");
            if (count <= 0)
            {
                this.lblBBusNo.Text = "图片未上传";
            }
            else
            {
                this.lblBBusNo.Text = "图片已上传";
            }
            // Each label depends only on the rows in the database; whether the file is still on
            // disk is not checked.
            count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "GYSXKZ" + "'");
            if (count <= 0)
            {
                this.lblBLicenceNo.Text = "图片未上传";
            }
            else
            {
                this.lblBLicenceNo.Text = "图片已上传";
            }
            count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "FRWTS" + "'");
            if (count <= 0)
            {
                this.lblBLegalAttorney.Text = "图片未上传";
            }
            else
            {
                this.lblBLegalAttorney.Text = "图片已上传";
            }
            count = BLLSeller.GetImgCount(" OrdID='" + EscapeSql(EditSeller.ID) + "' AND Type='" + "FRWTRSFZFYJ" + "'");
            if (count <= 0)
            {
                this.lblBIDNum.Text = "图片未上传";
            }
            else
            {
                this.lblBIDNum.Text = "图片已上传";
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer-created components container is disposed only on an explicit Dispose,
            // not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's own cleanup runs in both cases.
            base.Dispose(disposing);
        }
    }
}
