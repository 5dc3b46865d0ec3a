/*
 * Handles the document attachments of a good record on this edit form through seven upload
 * handlers and six view handlers, each fixed to one type string such as YPZLBZ or YPZCZ. Every
 * handler takes the good's code from EntityGoodInfo.GoodCode, or from txtBGoodCode when that is
 * empty. An upload first reconciles any earlier file or record for the same code and type. It then
 * copies the chosen file into the ImgFiles folder under the application's startup path as
 * "<code>_<type><extension>" and records OrdID, Type and FileName through BLLBaseInfo. A view
 * looks up that record by the same code and type and opens the stored file, so upload and view
 * must agree on both the type string and where the code comes from.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class frmGoodDetail : frmEdit
    {
        /// <summary>
        /// 上传药品质量标准复印件时文件的上传逻辑处理方式类似上传药品供货厂商的GMP,主要是区分不同ID对应上传文件的类型不同，
        /// </summary>
        private void btnUploadQltStandard_Click(object sender, EventArgs e)
        {
            // The whole upload runs inside one try block. Any failure from the dialog, the disk or
            // the BLLBaseInfo calls ends the handler and is logged at the bottom with the
            // upload-failed text, and steps already completed before the failure are not rolled
            // back.
            try
            {
                //图片类型
                string str_Type = "YPZLBZ";
                
                //获取药品编号
                string str_OrdID = string.Empty;

                #region 获取本地要需要上传的药品质量标准复印件
                // The entity's code takes priority and the text box is only the fallback. The view
                // handler resolves the code the same way, which is what lets it find what this
                // handler stored.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }

                OpenFileDialog filedialog = new OpenFileDialog();             
                // There are two filter entries. The first lists the image extensions and the
                // second allows any file, so the stored extension is whatever the user picks.
                filedialog.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";

                // Cancelling the dialog skips everything, and nothing on disk or in the table
                // changes.
                if (filedialog.ShowDialog() == DialogResult.OK)
                {
                    string fullPath = filedialog.FileName; //获取选定的文件全名【包含文件路径】
                    string shortName = filedialog.SafeFileName; //获取选定的文件名【不包含文件路径】
                    //文件扩展名
                    string FileExtend = System.IO.Path.GetExtension(fullPath);
                    //图片存储目录
                    string path = Application.StartupPath + "\\ImgFiles";

                    //判断并创建相应的图片目录
                    if (!System.IO.Directory.Exists(path))
                    {
                        // The folder is created on first use so that File.Copy below has a target
                        // directory; later uploads find it already there.
                        System.IO.Directory.CreateDirectory(path);
                    }

                    //例如 000000350101_YPZLBZ.BMP
                    string str_newFileName = str_OrdID + "_" + str_Type + FileExtend;
                    // GetExtension keeps the leading dot and the original case. For example,
                    // picking C:\scans\std.PNG for code 000000350101 gives
                    // 000000350101_YPZLBZ.PNG. Because the extension is part of the name, a later
                    // upload in another format produces a different path.
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + str_newFileName;

                    //判断是否已存在该文件信息
                    int imgCount = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type));
                    // Three states are told apart: file and record both present (the replace
                    // prompt), only one of them present (the inconsistency prompt below), or
                    // neither (go straight to the copy). Single quotes in the code are doubled so
                    // it stays inside the SQL string literal of the filter. Example: an earlier
                    // .jpg upload followed by a newly chosen .PNG means File.Exists is false for
                    // the new path while imgCount is 1, so the second branch runs.
                    if (System.IO.File.Exists(newPath) && imgCount > 0)
                    {
                        // Declining returns with the old file and record untouched. On confirming,
                        // the old file must be deleted first, because File.Copy without an
                        // overwrite flag throws an IOException when the target already exists.
                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该药品质量标准复印件已存在，是否以新的药品质量标准复印件替换之前的药品质量标准复印件？"))
                        {
                            return;
                        }
                        else
                        {
                            //1、在图片目录中删除原有的文件
                            System.IO.File.Delete(newPath);

                            //2、在数据表中删除原有的文件信息
                            BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                        }
                    }
                    else if (System.IO.File.Exists(newPath) || imgCount > 0)
                    {
                        //上传文件的文件有可能由于误操作被其他程序误删或者删除也有可能是系统突发情况造成文
                        //件信息错误，为了保证系统的正确性，如果该药品已上传过类似文件，应该给予用户询问

                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该药品质量标准复印件由于人为原因或者突发情况造成文件信息丢失，是否清除原质量标准复印件信息？"))
                        {
                            // Declining leaves the mismatched file or record as it is, so the next
                            // upload attempt asks again.
                            return;
                        }
                        else
                        {
                            //图片是否存在， 1、在图片目录中删除原有的文件
                            if (System.IO.File.Exists(newPath))
                            {
                                // Only what actually exists is removed. A leftover file, for
                                // instance one that was copied but never recorded because
                                // AddImgFile failed, is deleted here so the copy below does not
                                // collide with it.
                                System.IO.File.Delete(newPath);
                            }
                            //数据信息是否存在，2、在数据表中删除原有的文件信息
                            if (imgCount > 0)
                            {
                                // A record whose file is gone is cleared before the new record is
                                // added below.
                                BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                            }
                        }
                    }

                    //拷贝文件到指定目录下
                    System.IO.File.Copy(fullPath, newPath);

                    //添加文件信息    
                    JXC_S_ImgFiles entityImgFiles = new JXC_S_ImgFiles();
                    // The copy runs before the row is written. If the copy throws, no record is
                    // added. If AddImgFile throws after a successful copy, the file stays on disk
                    // without a record, and the next upload lands in the inconsistency branch.
                    // FileName holds only the bare name; the view handler rebuilds the full path
                    // from ImgFiles.
                    entityImgFiles.OrdID = str_OrdID;
                    entityImgFiles.Type = str_Type;
                    entityImgFiles.FileName = str_newFileName;
                    BLLBaseInfo.AddImgFile(entityImgFiles);

                    // The success message and the label text appear only after both the copy and
                    // the record have gone through.
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("药品质量标准复印件上传成功！");
                    this.lblQltStandard.Text = "图片已上传";
                }
#endregion
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the form stays open and the label
                // keeps its previous text.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件上传失败！", ex, true);
            }
        }

        /// <summary>
        /// 查看药品质量标准复印件，查询药品编号和图片类型
        /// </summary>
        private void btnViewQltStandard_Click(object sender, EventArgs e)
        {
            // Nothing here writes; the handler only reads the record and launches the stored file.
            try
            {
                string str_OrdID = string.Empty;

                // The code is resolved exactly as in the upload handler. If EntityGoodInfo has no
                // code and the text box has been edited since the upload, a different code is
                // looked up.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }

                string str_Type = "YPZLBZ";

                // A count of zero ends with a warning, which also keeps the [0] index below from
                // running on an empty result.
                if (BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type)) <= 0)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有药品质量标准复印件！");
                    return;
                }

                // This uses the same filter as the count, and only the first returned record is
                // used. If several rows share this code and type, whichever comes back first
                // decides which file opens.
                Evsatra.Busi.Entity.JXC_S_ImgFiles entityImgFiles = BLLBaseInfo.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type), "")[0];

                //文件存储目录
                string str_FileName = Application.StartupPath + "\\ImgFiles\\" + entityImgFiles.FileName;

                // Only FileName and WorkingDirectory are set. Under the .NET Framework default of
                // UseShellExecute = true, Process.Start opens the document in the program
                // associated with its extension, such as an image viewer for .PNG.
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                info.FileName = str_FileName;
                try
                {
                    // A Win32Exception is logged with the open-failed text. It covers cases such
                    // as the file being removed from ImgFiles while its row remains, or no program
                    // being associated with the extension. Other errors fall through to the outer
                    // catch.
                    System.Diagnostics.Process.Start(info);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers the count and list lookups and the path building, logging
                // with the load-failed text.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 药品注册证复印件类似上传药品首次供货厂商的检验报告
        /// </summary>
        private void btnUploadRegNo_Click(object sender, EventArgs e)
        {
            // This follows the same flow as the YPZLBZ upload but with type YPZCZ. Its file is
            // <code>_YPZCZ<ext> in ImgFiles and its row carries Type YPZCZ; only the prompts, the
            // success text and lblRegNo differ.
            try
            {
                //图片类型
                string str_Type = "YPZCZ";

                //获取药品编号
                string str_OrdID = string.Empty;

                #region 获取本地药品注册证
                // This uses the same entity-first, text-box-second rule that btnViewRegNo_Click
                // uses to find the record again.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }

                OpenFileDialog filedialog = new OpenFileDialog();
                // Any file can be chosen through the second filter entry, and its content is not
                // checked before it is copied.
                filedialog.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";

                // Cancelling returns with nothing changed.
                if (filedialog.ShowDialog() == DialogResult.OK)
                {
                    string fullPath = filedialog.FileName; //获取选定的文件全名【包含文件路径】
                    string shortName = filedialog.SafeFileName; //获取选定的文件名【不包含文件路径】
                    //文件扩展名
                    string FileExtend = System.IO.Path.GetExtension(fullPath);

                    //图片存储目录
                    string path = Application.StartupPath + "\\ImgFiles";

                    //判断并创建相应的图片目录
                    if (!System.IO.Directory.Exists(path))
                    {
                        // This runs only when ImgFiles does not yet exist, for example on the
                        // first upload of any type.
                        System.IO.Directory.CreateDirectory(path);
                    }

                    //例如 000000350101_YPZCZ.BMP
                    string str_newFileName = str_OrdID + "_" + str_Type + FileExtend;
                    // Example: code 000000350101 with regcert.jpg gives 000000350101_YPZCZ.jpg
                    // under ImgFiles.
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + str_newFileName;

                    //判断是否已存在该文件信息
                    int imgCount = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type));
                    // When both the file at this exact path and a YPZCZ row exist, this is a plain
                    // replacement; when only one exists, the else-if below handles it.
                    if (System.IO.File.Exists(newPath) && imgCount > 0)
                    {
                        // The old file and row are removed only after the user confirms, and
                        // before the copy, which would otherwise fail on the existing target.
                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该药注册证已存在，是否以新的药品包注册证替换之前的药品注册证？"))
                        {
                            return;
                        }
                        else
                        {
                            //1、在图片目录中删除原有的文件
                            System.IO.File.Delete(newPath);

                            //2、在数据表中删除原有的文件信息
                            BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                        }
                    }
                    else if (System.IO.File.Exists(newPath) || imgCount > 0)
                    {
                        //上传文件的文件有可能由于误操作被其他程序误删或者删除也有可能是系统突发情况造成文
                        //件信息错误，为了保证系统的正确性，如果该药品已上传过类似文件，应该给予用户询问

                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该药品注册证由于人为原因或者突发情况造成文件信息丢失，是否清除原药品注册证信息？"))
                        {
                            // Declining here keeps the partial state, so the next attempt shows
                            // this prompt again.
                            return;
                        }
                        else
                        {
                            //图片是否存在， 1、在图片目录中删除原有的文件
                            if (System.IO.File.Exists(newPath))
                            {
                                // The check is needed because only one of file and record exists
                                // in this branch, and File.Delete would otherwise be called for a
                                // file that may not be there.
                                System.IO.File.Delete(newPath);
                            }
                            //数据信息是否存在，2、在数据表中删除原有的文件信息
                            if (imgCount > 0)
                            {
                                // The row is deleted only when the count found one, so an orphan
                                // file alone does not trigger a table call.
                                BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                            }
                        }
                    }

                    //拷贝文件到指定目录下
                    System.IO.File.Copy(fullPath, newPath);

                    //添加文件信息    
                    JXC_S_ImgFiles entityImgFiles = new JXC_S_ImgFiles();
                    // The row is written only after File.Copy has succeeded, so a failed copy
                    // leaves no new row pointing at a missing file.
                    entityImgFiles.OrdID = str_OrdID;
                    entityImgFiles.Type = str_Type;
                    entityImgFiles.FileName = str_newFileName;
                    BLLBaseInfo.AddImgFile(entityImgFiles);

                    // This point is reached only after both the copy and AddImgFile have returned.
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("药品注册证上传成功！");
                    this.lblRegNo.Text = "图片已上传";
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure above is logged here without being rethrown; lblRegNo keeps its
                // previous text.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件上传失败！", ex, true);
            }
        }

        /// <summary>
        /// 查看药品注册证复印件
        /// </summary>
        private void btnViewRegNo_Click(object sender, EventArgs e)
        {
            // This is the read-only counterpart of btnUploadRegNo_Click and looks for rows of type
            // YPZCZ.
            try
            {
                string str_OrdID = string.Empty;

                // The same code rule as the upload is needed, or the lookup misses the stored
                // record.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }
                string str_Type = "YPZCZ";

                // With no YPZCZ row for this code, the user gets a warning and no list query runs.
                if (BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type)) <= 0)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有药品注册证复印件！");
                    return;
                }

                // The first matching row supplies the stored file name, extension included, such
                // as 000000350101_YPZCZ.jpg.
                Evsatra.Busi.Entity.JXC_S_ImgFiles entityImgFiles = BLLBaseInfo.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type), "")[0];

                //文件存储目录
                string str_FileName = Application.StartupPath + "\\ImgFiles\\" + entityImgFiles.FileName;

                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                // The working directory is set to ImgFiles and the file is given by its full path.
                info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                info.FileName = str_FileName;
                try
                {
                    // A Win32Exception from starting the file, for example when the row exists but
                    // the file is gone, is logged with the open-failed text.
                    System.Diagnostics.Process.Start(info);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                }
            }
            catch (Exception ex)
            {
                // Failures in the lookups or the path building are logged with the load-failed
                // text.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 上传药品省检验所检验复印件类似上传药品首次供货厂商的检验报告
        /// </summary>
        private void btnUploadBPecReport_Click(object sender, EventArgs e)
        {
            // This is the upload for type YPSJYSJYFYJ, with the same reconcile, copy and record
            // steps as the other uploads. The type string must match the one in
            // btnViewBPecReport_Click.
            try
            {
                //图片类型
                string str_Type = "YPSJYSJYFYJ";

                //获取药品编号
                string str_OrdID = string.Empty;

                #region 获取本地药品省检验所检验
                // The code comes from the entity when set, otherwise from the text box.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }

                OpenFileDialog filedialog = new OpenFileDialog();
                // This is the same two-entry filter as the other uploads.
                filedialog.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";

                // Only a confirmed selection continues.
                if (filedialog.ShowDialog() == DialogResult.OK)
                {
                    string fullPath = filedialog.FileName; //获取选定的文件全名【包含文件路径】
                    string shortName = filedialog.SafeFileName; //获取选定的文件名【不包含文件路径】
                    //文件扩展名
                    string FileExtend = System.IO.Path.GetExtension(fullPath);

                    //图片存储目录
                    string path = Application.StartupPath + "\\ImgFiles";

                    //判断并创建相应的图片目录
                    if (!System.IO.Directory.Exists(path))
                    {
                        // The directory is created on demand.
                        System.IO.Directory.CreateDirectory(path);
                    }

                    //例如 000000350101_YPSJYSJYFYJ.BMP
                    string str_newFileName = str_OrdID + "_" + str_Type + FileExtend;
                    // Example: code 000000350101 and report.bmp give 000000350101_YPSJYSJYFYJ.bmp.
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + str_newFileName;

                    //判断是否已存在该文件信息
                    int imgCount = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type));
                    // Both present leads to the replace prompt; exactly one present leads to the
                    // inconsistency prompt; neither leads straight to the copy.
                    if (System.IO.File.Exists(newPath) && imgCount > 0)
                    {
                        // Confirming deletes the old file before the copy and the old row before
                        // the new one is added.
                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该药品省检验所检验复印件已存在，是否以新的药品省检验所检验复印件替换之前的药品省检验所检验复印件？"))
                        {
                            return;
                        }
                        else
                        {
                            //1、在图片目录中删除原有的文件
                            System.IO.File.Delete(newPath);
                            //2、在数据表中删除原有的文件信息
                            BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                        }
                    }
                    else if (System.IO.File.Exists(newPath) || imgCount > 0)
                    {
                        //上传文件的文件有可能由于误操作被其他程序误删或者删除也有可能是系统突发情况造成文
                        //件信息错误，为了保证系统的正确性，如果该药品已上传过类似文件，应该给予用户询问

                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该药品省检验所检验复印件由于人为原因或者突发情况造成文件信息丢失，是否清除原药品省检验所检验复印件信息？"))
                        {
                            // Declining leaves things as they are.
                            return;
                        }
                        else
                        {
                            //图片是否存在， 1、在图片目录中删除原有的文件
                            if (System.IO.File.Exists(newPath))
                            {
                                // A stray file is removed so the copy target is free.
                                System.IO.File.Delete(newPath);
                            }
                            //数据信息是否存在，2、在数据表中删除原有的文件信息
                            if (imgCount > 0)
                            {
                                // A row without a file is removed before the new row is added.
                                BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                            }
                        }
                    }

                    //拷贝文件到指定目录下
                    System.IO.File.Copy(fullPath, newPath);

                    //添加文件信息    
                    JXC_S_ImgFiles entityImgFiles = new JXC_S_ImgFiles();
                    // The fields mirror what the view handler filters on: OrdID and Type, plus the
                    // bare FileName that it joins to ImgFiles.
                    entityImgFiles.OrdID = str_OrdID;
                    entityImgFiles.Type = str_Type;
                    entityImgFiles.FileName = str_newFileName;
                    BLLBaseInfo.AddImgFile(entityImgFiles);

                    // This is shown only after a successful copy and record.
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("药省检验所检验复印件上传成功！");
                    this.lblBPecReport.Text = "图片已上传";
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so lblBPecReport stays unchanged.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件上传失败！", ex, true);
            }
        }

        /// <summary>
        /// 查看药品省检验所检验复印件
        /// </summary>
        private void btnViewBPecReport_Click(object sender, EventArgs e)
        {
            // This opens the stored YPSJYSJYFYJ file for the current code.
            try
            {
                string str_OrdID = string.Empty;

                // The code is resolved the same way as in btnUploadBPecReport_Click.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }

                string str_Type = "YPSJYSJYFYJ";

                // A zero count ends with a warning before any list query runs or the [0] index is
                // reached.
                if (BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type)) <= 0)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有药品省检验所检验复印件！");
                    return;
                }

                // The row's FileName decides which extension is opened.
                Evsatra.Busi.Entity.JXC_S_ImgFiles entityImgFiles = BLLBaseInfo.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type), "")[0];

                //文件存储目录
                string str_FileName = Application.StartupPath + "\\ImgFiles\\" + entityImgFiles.FileName;

                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                // ImgFiles is used as the working directory, and the full path is passed as the
                // file.
                info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                info.FileName = str_FileName;
                try
                {
                    // Opening relies on the extension's associated program; a Win32Exception from
                    // that is logged separately from the outer errors.
                    System.Diagnostics.Process.Start(info);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                }
            }
            catch (Exception ex)
            {
                // Lookup or path errors are logged with the load-failed text.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 药品首次供货厂商的检验报告类似药品供货厂商检验报告
        /// </summary>
        private void btnuploadBfirstSuppReport_Click(object sender, EventArgs e)
        {
            // This is the upload for type SCGHCJYBG. Apart from the prompts, the success text and
            // lblBfirstSuppReport, its logic is identical to the other uploads.
            try
            {
                //图片类型
                string str_Type = "SCGHCJYBG";

                //获取药品编号
                string str_OrdID = string.Empty;

                #region 获取药品首次供货厂商的检验报告
                // The entity code comes first, then the text box.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }

                OpenFileDialog filedialog = new OpenFileDialog();
                // Images are listed first, with all files as the alternative.
                filedialog.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";

                // Cancelling changes nothing.
                if (filedialog.ShowDialog() == DialogResult.OK)
                {
                    string fullPath = filedialog.FileName; //获取选定的文件全名【包含文件路径】
                    string shortName = filedialog.SafeFileName; //获取选定的文件名【不包含文件路径】
                    //文件扩展名
                    string FileExtend = System.IO.Path.GetExtension(fullPath);

                    //图片存储目录
                    string path = Application.StartupPath + "\\ImgFiles";

                    //判断并创建相应的图片目录
                    if (!System.IO.Directory.Exists(path))
                    {
                        // The shared ImgFiles folder is created if it is missing.
                        System.IO.Directory.CreateDirectory(path);
                    }

                    //例如 000000350101_SCGHCJYBG.BMP
                    string str_newFileName = str_OrdID + "_" + str_Type + FileExtend;
                    // Example: code 000000350101 and scan.JPEG give 000000350101_SCGHCJYBG.JPEG.
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + str_newFileName;

                    //判断是否已存在该文件信息
                    int imgCount = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type));
                    // The existing file is checked only at this exact path, so a previous
                    // SCGHCJYBG upload in another extension counts here as a record with no file.
                    if (System.IO.File.Exists(newPath) && imgCount > 0)
                    {
                        // On confirming, both the old file and the old row go before the new copy.
                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该药品首次供货厂检验报告已存在，是否以新的药品首次供货厂检验报告替换之前的药品首次供货厂检验报告？"))
                        {
                            return;
                        }
                        else
                        {
                            //1、在图片目录中删除原有的文件
                            System.IO.File.Delete(newPath);

                            //2、在数据表中删除原有的文件信息
                            BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                        }
                    }
                    else if (System.IO.File.Exists(newPath) || imgCount > 0)
                    {
                        //上传文件的文件有可能由于误操作被其他程序误删或者删除也有可能是系统突发情况造成文
                        //件信息错误，为了保证系统的正确性，如果该药品已上传过类似文件，应该给予用户询问

                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该药品首次供货厂检验报告由于人为原因或者突发情况造成文件信息丢失，是否清除原药品首次供货厂检验报告信息？"))
                        {
                            // Declining ends the handler without changes.
                            return;
                        }
                        else
                        {
                            //图片是否存在， 1、在图片目录中删除原有的文件
                            if (System.IO.File.Exists(newPath))
                            {
                                // The file at the target path is removed if present, so File.Copy
                                // does not throw.
                                System.IO.File.Delete(newPath);
                            }
                            //数据信息是否存在，2、在数据表中删除原有的文件信息
                            if (imgCount > 0)
                            {
                                // The stale row is removed if counted.
                                BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                            }
                        }
                    }

                    //拷贝文件到指定目录下
                    System.IO.File.Copy(fullPath, newPath);

                    //添加文件信息    
                    JXC_S_ImgFiles entityImgFiles = new JXC_S_ImgFiles();
                    // The OrdID and Type written here are what btnshowBfirstSuppReport_Click
                    // filters on.
                    entityImgFiles.OrdID = str_OrdID;
                    entityImgFiles.Type = str_Type;
                    entityImgFiles.FileName = str_newFileName;
                    BLLBaseInfo.AddImgFile(entityImgFiles);

                    // This runs after the copy and the record both succeed.
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("药品首次供货厂检验报告上传成功！");
                    this.lblBfirstSuppReport.Text = "图片已上传";
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件上传失败！", ex, true);
            }
        }
        /// <summary>
        /// 查看药品首次供货厂商的检验报告复印件
        /// </summary>
        private void btnshowBfirstSuppReport_Click(object sender, EventArgs e)
        {
            // This is the read-only viewer for type SCGHCJYBG.
            try
            {
                string str_OrdID = string.Empty;

                // It uses the same code rule as the upload.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }

                string str_Type = "SCGHCJYBG";

                // A missing row produces a warning and an early return.
                if (BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type)) <= 0)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有首次供货厂检验报告！");
                    return;
                }

                // The first matching row gives the file name to open.
                Evsatra.Busi.Entity.JXC_S_ImgFiles entityImgFiles = BLLBaseInfo.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type), "")[0];

                //文件存储目录
                string str_FileName = Application.StartupPath + "\\ImgFiles\\" + entityImgFiles.FileName;

                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                // The file is started from ImgFiles under the startup path.
                info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                info.FileName = str_FileName;
                try
                {
                    // An open failure, such as a missing file or no associated program, is caught
                    // as a Win32Exception.
                    System.Diagnostics.Process.Start(info);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                }
            }
            catch (Exception ex)
            {
                // Other failures are logged with the load-failed text.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 上传药品价格批文复印件类似上传药品首次供货厂商的检验报告
        /// </summary>
        private void btnuploadlBPriceApproval_Click(object sender, EventArgs e)
        {
            // This is the upload for type YPJGPW, following the same reconcile, copy and record
            // order as the other uploads.
            try
            {
                //图片类型
                string str_Type = "YPJGPW";

                //获取药品编号
                string str_OrdID = string.Empty;

                #region 获取药品价格批文
                // The entity code is used when present, otherwise the text box.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }

                OpenFileDialog filedialog = new OpenFileDialog();
                // Any file type is accepted through the second filter entry.
                filedialog.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";

                // Only a confirmed selection proceeds.
                if (filedialog.ShowDialog() == DialogResult.OK)
                {
                    string fullPath = filedialog.FileName; //获取选定的文件全名【包含文件路径】
                    string shortName = filedialog.SafeFileName; //获取选定的文件名【不包含文件路径】
                    //文件扩展名
                    string FileExtend = System.IO.Path.GetExtension(fullPath);
                    //图片存储目录
                    string path = Application.StartupPath + "\\ImgFiles";

                    //判断并创建相应的图片目录
                    if (!System.IO.Directory.Exists(path))
                    {
                        // The folder is created on first use.
                        System.IO.Directory.CreateDirectory(path);
                    }
                    //例如 000000350101_YPJGPW.BMP
                    string str_newFileName = str_OrdID + "_" + str_Type + FileExtend;
                    // Example: code 000000350101 and approval.gif give 000000350101_YPJGPW.gif.
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + str_newFileName;

                    //判断是否已存在该文件信息
                    int imgCount = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type));
                    // File and row both present means replace; exactly one present means the
                    // inconsistency prompt.
                    if (System.IO.File.Exists(newPath) && imgCount > 0)
                    {
                        // Confirming clears the old file and the old row before the copy.
                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该药品价格批文已存在，是否以新的药品价格批文替换之前的药品价格批文？"))
                        {
                            return;
                        }
                        else
                        {
                            //1、在图片目录中删除原有的文件
                            System.IO.File.Delete(newPath);

                            //2、在数据表中删除原有的文件信息
                            BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                        }
                    }
                    else if (System.IO.File.Exists(newPath) || imgCount > 0)
                    {
                        //上传文件的文件有可能由于误操作被其他程序误删或者删除也有可能是系统突发情况造成文
                        //件信息错误，为了保证系统的正确性，如果该药品已上传过类似文件，应该给予用户询问

                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该药品价格批文由于人为原因或者突发情况造成文件信息丢失，是否清除原药品价格批文信息？"))
                        {
                            // Declining keeps the current state.
                            return;
                        }
                        else
                        {
                            //图片是否存在， 1、在图片目录中删除原有的文件
                            if (System.IO.File.Exists(newPath))
                            {
                                // A leftover file at the target path is removed so the copy can
                                // create it.
                                System.IO.File.Delete(newPath);
                            }
                            //数据信息是否存在，2、在数据表中删除原有的文件信息
                            if (imgCount > 0)
                            {
                                // An orphan row is removed before the new one is added.
                                BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                            }
                        }
                    }

                    //拷贝文件到指定目录下
                    System.IO.File.Copy(fullPath, newPath);

                    //添加文件信息    
                    JXC_S_ImgFiles entityImgFiles = new JXC_S_ImgFiles();
                    // These values link the stored file to btnshowBPriceApproval_Click.
                    entityImgFiles.OrdID = str_OrdID;
                    entityImgFiles.Type = str_Type;
                    entityImgFiles.FileName = str_newFileName;
                    BLLBaseInfo.AddImgFile(entityImgFiles);

                    // This is reached only after the copy and AddImgFile succeed.
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("药品价格批文上传成功！");
                    this.lblBPriceApproval.Text = "图片已上传";
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so lblBPriceApproval stays unchanged.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件上传失败！", ex, true);
            }
        }

        /// <summary>
        /// 查看药品价格批文
        /// </summary>
        private void btnshowBPriceApproval_Click(object sender, EventArgs e)
        {
            // This opens the stored YPJGPW file for the current code.
            try
            {
                string str_OrdID = string.Empty;

                // The code is resolved exactly as in the upload.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }

                string str_Type = "YPJGPW";

                // A zero count warns and returns before the list query.
                if (BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type)) <= 0)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有药品价格批文！");
                    return;
                }

                // Only the first row is used.
                Evsatra.Busi.Entity.JXC_S_ImgFiles entityImgFiles = BLLBaseInfo.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type), "")[0];

                //文件存储目录
                string str_FileName = Application.StartupPath + "\\ImgFiles\\" + entityImgFiles.FileName;

                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                // The working directory is ImgFiles, and the full path is passed.
                info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                info.FileName = str_FileName;
                try
                {
                    // A Win32Exception from launching is logged with the open-failed text.
                    System.Diagnostics.Process.Start(info);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                }
            }
            catch (Exception ex)
            {
                // Other errors are logged with the load-failed text.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件加载失败！", ex, true);
            }
        }

        #region 添加中药饮片合格证书

        /// <summary>
        /// 上传中药饮片合格证书，类似供货厂家的价格批文
        /// </summary>
        private void btnUploadHGZ_Click(object sender, EventArgs e)
        {
            // This is the upload for type ZYYPHGZS, using the same steps as the other uploads but
            // with its own prompts, success text and the label lalHGZ.
            try
            {
                //图片类型
                string str_Type = "ZYYPHGZS";

                //获取药品编号
                string str_OrdID = string.Empty;

                #region 获取中药饮片合格证书
                // The entity code takes priority over the text box.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }

                OpenFileDialog filedialog = new OpenFileDialog();
                // This is the same filter as elsewhere: images first, then all files.
                filedialog.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";

                // Cancelling does nothing.
                if (filedialog.ShowDialog() == DialogResult.OK)
                {
                    string fullPath = filedialog.FileName; //获取选定的文件全名【包含文件路径】
                    string shortName = filedialog.SafeFileName; //获取选定的文件名【不包含文件路径】
                    //文件扩展名
                    string FileExtend = System.IO.Path.GetExtension(fullPath);

                    //图片存储目录
                    string path = Application.StartupPath + "\\ImgFiles";

                    //判断并创建相应的图片目录
                    if (!System.IO.Directory.Exists(path))
                    {
                        // The folder is created if it is absent.
                        System.IO.Directory.CreateDirectory(path);
                    }
                    //例如 000000350101_ZYYPHGZS.BMP
                    string str_newFileName = str_OrdID + "_" + str_Type + FileExtend;
                    // Example: code 000000350101 and cert.jpg give 000000350101_ZYYPHGZS.jpg.
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + str_newFileName;

                    //判断是否已存在该文件信息
                    int imgCount = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type));
                    // Both present prompts for replacement; only one present goes to the else-if.
                    if (System.IO.File.Exists(newPath) && imgCount > 0)
                    {
                        // Confirming removes the old file and the old row first.
                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该中药饮片的合格证书已存在，是否以新的合格证书替换之前的合格证书？"))
                        {
                            return;
                        }
                        else
                        {
                            //1、在图片目录中删除原有的文件
                            System.IO.File.Delete(newPath);

                            //2、在数据表中删除原有的文件信息
                            BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                        }
                    }
                    else if (System.IO.File.Exists(newPath) || imgCount > 0)
                    {
                        //上传文件的文件有可能由于误操作被其他程序误删或者删除也有可能是系统突发情况造成文
                        //件信息错误，为了保证系统的正确性，如果该药品已上传过类似文件，应该给予用户询问

                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该中药饮片合格证书由于人为原因或者突发情况造成文件信息丢失，是否清除原合格证书信息？"))
                        {
                            // Declining leaves the mismatch for a later attempt.
                            return;
                        }
                        else
                        {
                            //图片是否存在， 1、在图片目录中删除原有的文件
                            if (System.IO.File.Exists(newPath))
                            {
                                // A stray file at the target path is deleted.
                                System.IO.File.Delete(newPath);
                            }
                            //数据信息是否存在，2、在数据表中删除原有的文件信息
                            if (imgCount > 0)
                            {
                                // A row without its file is deleted.
                                BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                            }
                        }
                    }

                    //拷贝文件到指定目录下
                    System.IO.File.Copy(fullPath, newPath);

                    //添加文件信息    
                    JXC_S_ImgFiles entityImgFiles = new JXC_S_ImgFiles();
                    // These fields are what btnShowHGZS_Click queries by.
                    entityImgFiles.OrdID = str_OrdID;
                    entityImgFiles.Type = str_Type;
                    entityImgFiles.FileName = str_newFileName;
                    BLLBaseInfo.AddImgFile(entityImgFiles);

                    // This runs only after a successful copy and record.
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("中药饮片合格证书上传成功！");
                    this.lalHGZ.Text = "图片已上传";
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are logged, and lalHGZ keeps its old text.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件上传失败！", ex, true);
            }
        }

        /// <summary>
        /// 查看中药饮片合格证书,查询药品编号和图片类型
        /// </summary>
        private void btnShowHGZS_Click(object sender, EventArgs e)
        {
            // This opens the stored ZYYPHGZS file for the current code.
            try
            {
                string str_OrdID = string.Empty;

                // It uses the same code rule as btnUploadHGZ_Click.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }

                string str_Type = "ZYYPHGZS";

                // It warns and stops when no ZYYPHGZS row exists.
                if (BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type)) <= 0)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有该中药饮片的合格证书！");
                    return;
                }

                // The first matching row supplies the file name.
                Evsatra.Busi.Entity.JXC_S_ImgFiles entityImgFiles = BLLBaseInfo.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type), "")[0];

                //文件存储目录
                string str_FileName = Application.StartupPath + "\\ImgFiles\\" + entityImgFiles.FileName;

                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                // The file is launched from ImgFiles.
                info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                info.FileName = str_FileName;
                try
                {
                    // A launch failure is caught as a Win32Exception and logged.
                    System.Diagnostics.Process.Start(info);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other viewers, this handler logs lookup errors with a
                // certificate-specific message.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "中药饮片合格证书加载失败！", ex, true);
            }
        }
        #endregion

        #region  添加进口药品检验报告
        /// <summary>
        /// 上传进口药品检验报告，类似供货厂家的价格批文
        /// </summary>
        private void btnUploadIDrugReport_Click(object sender, EventArgs e)
        {
            // This is the upload for type JKYPJYBG, following the same reconcile, copy and record
            // order as the other uploads, with lblIDrugReport updated on success.
            try
            {
                //图片类型
                string str_Type = "JKYPJYBG";

                //获取药品编号
                string str_OrdID = string.Empty;

                #region 获取进口药品检验报告
                // The entity code is used first, then the text box.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    str_OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    str_OrdID = txtBGoodCode.Text;
                }

                OpenFileDialog filedialog = new OpenFileDialog();
                // Images are listed first, and any file is allowed through the second entry.
                filedialog.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";

                // Cancelling changes nothing.
                if (filedialog.ShowDialog() == DialogResult.OK)
                {
                    string fullPath = filedialog.FileName; //获取选定的文件全名【包含文件路径】
                    string shortName = filedialog.SafeFileName; //获取选定的文件名【不包含文件路径】
                    //文件扩展名
                    string FileExtend = System.IO.Path.GetExtension(fullPath);

                    //图片存储目录
                    string path = Application.StartupPath + "\\ImgFiles";

                    //判断并创建相应的图片目录
                    if (!System.IO.Directory.Exists(path))
                    {
                        // The folder is created on first use.
                        System.IO.Directory.CreateDirectory(path);
                    }
                    //例如 000000350101_JKYPJYBG.BMP
                    string str_newFileName = str_OrdID + "_" + str_Type + FileExtend;
                    // Example: code 000000350101 and test.png give 000000350101_JKYPJYBG.png.
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + str_newFileName;

                    //判断是否已存在该文件信息
                    int imgCount = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", str_OrdID.Replace("'", "''"), str_Type));
                    // The same three-way check applies: both present, exactly one present, or
                    // neither.
                    if (System.IO.File.Exists(newPath) && imgCount > 0)
                    {
                        // Confirming deletes the old file and the old row before the copy.
                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该进口药品检验报告已存在，是否以新的进口药品检验报告替换之前的进口药品检验报告？"))
                        {
                            return;
                        }
                        else
                        {
                            //1、在图片目录中删除原有的文件
                            System.IO.File.Delete(newPath);

                            //2、在数据表中删除原有的文件信息
                            BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                        }
                    }
                    else if (System.IO.File.Exists(newPath) || imgCount > 0)
                    {
                        //上传文件的文件有可能由于误操作被其他程序误删或者删除也有可能是系统突发情况造成文
                        //件信息错误，为了保证系统的正确性，如果该药品已上传过类似文件，应该给予用户询问

                        if (!Evsatra.Base.Utility.CommonUtil.ShowQuestion("该进口药品检验报告由于人为原因或者突发情况造成文件信息丢失，是否清除原进口药品检验报告信息？"))
                        {
                            // Declining leaves the current state unchanged.
                            return;
                        }
                        else
                        {
                            //图片是否存在， 1、在图片目录中删除原有的文件
                            if (System.IO.File.Exists(newPath))
                            {
                                // A leftover file is removed so File.Copy does not throw.
                                System.IO.File.Delete(newPath);
                            }
                            //数据信息是否存在，2、在数据表中删除原有的文件信息
                            if (imgCount > 0)
                            {
                                // An orphan JKYPJYBG row is removed before the new row is added.
                                BLLBaseInfo.DeleteImgFiles(str_OrdID, str_Type);
                            }
                        }
                    }

                    //拷贝文件到指定目录下
                    System.IO.File.Copy(fullPath, newPath);

                    //添加文件信息    
                    JXC_S_ImgFiles entityImgFiles = new JXC_S_ImgFiles();
                    // The row ties OrdID and Type JKYPJYBG to the bare file name stored in
                    // ImgFiles.
                    entityImgFiles.OrdID = str_OrdID;
                    entityImgFiles.Type = str_Type;
                    entityImgFiles.FileName = str_newFileName;
                    BLLBaseInfo.AddImgFile(entityImgFiles);

                    // This is shown only once the copy and the record have both succeeded.
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("进口药品检验报告上传成功！");
                    this.lblIDrugReport.Text = "图片已上传";
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so lblIDrugReport keeps its previous text.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件上传失败！", ex, true);
            }
        }    
        #endregion
    }
}
