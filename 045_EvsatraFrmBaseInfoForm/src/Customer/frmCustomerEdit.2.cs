/*
 * Backs the customer/supplier edit dialog: saving the edited seller, managing its principals,
 * composing its address, exporting goods data and uploading certificate images. EditSeller is the
 * shared entity that every action reads or fills, and OperType selects the mode: 0 adds, 1
 * updates, and 2 is treated as view-only when tabs change. Saving runs validation, then
 * BindEntity, then the BLLSeller add or update call, and reports the outcome to the caller through
 * DialogResult. Each image upload sends a file to Aliyun OSS under firstApvOssPath, records it
 * locally through BLLSeller.AddImgFile and then registers it remotely with
 * ApiElralorServer.SetOssFileInfo. The matching view buttons pass the same ID, type code and image
 * type to OpenImgFiles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.EnterpriseApv;
using EvsaTra.Base.Busi.Api.ElralorServer;
using EvsaTra.Base.Busi.Api.ElralorServer.Entity;

using System.IO;
using System.Drawing.Imaging;
using AliyunOSS;
namespace Evsatra.Frm.BaseInfoForm.Customer
{
    /// <summary>
    /// 客商编辑界面
    /// </summary>
    public partial class frmCustomerEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        #region 保存方法
        //保存
        private void btnBSave_Click(object sender, EventArgs e)
        {
            // The try covers validation, binding and persistence; if anything throws, the catch
            // only logs, and Close is never reached, so the dialog stays open for another attempt.
            try
            {
                // When ValidField returns false, nothing is saved, DialogResult is not set and the
                // form stays open.
                if (ValidField())
                {
                    // When the global import-supplier switch is off, IsMatch is cleared on the
                    // entity before the form values are bound into it.
                    if (!GlobalConst.IsImportSupplier)
                    {
                        this.EditSeller.IsMatch = false;
                    }
                    // BindEntity runs before Add or Update, so whatever it writes into EditSeller
                    // is exactly what gets persisted.
                    BindEntity();
                    // Only 0 (add) and 1 (update) reach the business layer; any other OperType
                    // skips persistence but still reaches Close below.
                    if (OperType == 0)
                    {
                        // An ID is generated only when none exists, so an ID already on EditSeller
                        // (the one image uploads used as their key) is kept for the new record.
                        if (string.IsNullOrEmpty(this.EditSeller.ID))
                        {
                            this.EditSeller.ID = CommonUtil.CreateGUID();
                        }
                        // The boolean from Add chooses OK or Retry, and the caller reads that
                        // after the dialog closes.
                        if (BLLSeller.Add(this.EditSeller))
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.DialogResult = DialogResult.Retry;
                        }
                    }
                    else if (OperType == 1)
                    {
                        // The update path has the same OK/Retry contract as the add path, keyed on
                        // the boolean from Update.
                        if (BLLSeller.Update(this.EditSeller))
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.DialogResult = DialogResult.Retry;
                        }

                    }
                    // Close runs after every validated attempt, whether persistence succeeded,
                    // failed or was skipped.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The log text is chosen by mode: 0 logs an add failure and any other value logs a
                // modify failure.
                if (OperType == 0)
                {
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", tiptext + "添加失败", ex, true);
                }
                else
                {
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", tiptext + "修改失败", ex, true);
                }
            }
        }
        //取消        
        private void btnBCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set explicitly so the caller sees Cancel rather than a leftover
            // value.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        //保存前比对
        private void btnBFaceChk_Click(object sender, EventArgs e)
        {
            // Current field values are bound into EditSeller first; the comparison dialog receives
            // only OperType from this form.
            BindEntity();
            frmBusChkInfo FrmBusChk = new frmBusChkInfo();
            FrmBusChk.OperType = OperType;

            // The comparison dialog's result is read, but an OK answer triggers nothing here.
            DialogResult okResulet = FrmBusChk.ShowDialog();
            if (okResulet == DialogResult.OK)
            {

            }
        }
        #endregion


        #region 编辑地址      
        //编辑地址
        private void btnBEdit_Click(object sender, EventArgs e)
        {
            // Tag works as a two-state toggle ("Edit"/"Save") and must be non-null before the
            // first click, or ToString throws.
            if (btnBEdit.Tag.ToString() == "Edit")
            {
                btnBEdit.Tag = "Save";
                // The first click unlocks the full-address box and relabels the button to confirm;
                // the second click locks it again and saves nothing, so typed text simply stays in
                // the box.
                txtBAddr.ReadOnly = false;
                btnBEdit.Text = "确定";
            }
            else
            {
                btnBEdit.Tag = "Edit";
                txtBAddr.ReadOnly = true;
                btnBEdit.Text = "编辑";

            }
        }

        #endregion

        #region 委托人

        //新增委托人
        private void btnPAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Flag 0 opens the principal dialog for a new entry; the edit handler uses 1.
                frmPrincipalEdit frmEdit = new frmPrincipalEdit();
                frmEdit.Flag = 0;
                // In add mode, the name typed so far is copied onto EditSeller so the principal
                // dialog sees the current supplier name.
                if (OperType == 0)
                {
                    EditSeller.SupplierName = txtBName.Text;
                }
                frmEdit.Seller = EditSeller;

                // Only an OK result reloads the principal grid; a cancelled dialog leaves it
                // untouched.
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    // The grid is refreshed by calling the binding handler directly, which ignores
                    // both null arguments.
                    dgvPrincipal_BindingContextChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "新增窗体加载失败！", ex, true);
            }
        }

        //修改委托人
        private void btnPEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected row there is nothing to edit, so the handler warns and
                // returns.
                if (dgvPrincipal.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择要修改的委托人！");
                    return;
                }

                // The selected grid row is turned back into a principal model and handed to the
                // dialog with the owning seller.
                JXC_B_Principal Model = dgvPrincipal.GetModelByRow<JXC_B_Principal>(dgvPrincipal.CurrentRow);

                frmPrincipalEdit frmEdit = new frmPrincipalEdit
                {
                    Flag = 1,
                    Seller = EditSeller,
                    Model = Model
                };

                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    // After a successful edit, the list is re-queried rather than patched, so it
                    // shows what is stored.
                    dgvPrincipal_BindingContextChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "修改窗体加载失败！", ex, true);
            }
        }

        //删除委托人
        private void btnPDel_Click(object sender, EventArgs e)
        {
            try
            {
                // A selected row is required before deletion.
                if (dgvPrincipal.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择要删除的委托人！");
                    return;
                }

                JXC_B_Principal Model = dgvPrincipal.GetModelByRow<JXC_B_Principal>(dgvPrincipal.CurrentRow);

                // The question box shows the principal's name, and only a yes answer deletes.
                if (CommonUtil.ShowQuestion("是否删除委托人：" + Model.PrincipalName))
                {
                    // The database delete runs first; if it throws, the catch is reached before
                    // the grid row is removed, so the grid keeps it.
                    BLLSeller.DeletePrincipal(Model.ID);
                    // The row is removed from the grid in place by its index instead of
                    // re-querying the list.
                    dgvPrincipal.RemoveRow<JXC_B_Principal>(dgvPrincipal.CurrentRow.Index);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "删除失败！", ex, true);
            }

        }


        #endregion

        #region 初始化日期
        /// <summary>
        /// 初始化日期
        /// </summary>
        private void InitialPeriodDT()
        {
            DateTime dt1, dt2;
            // The base time comes from CommonService rather than the local clock and is then cut
            // to midnight.
            dt2 = CommonService.GetInstance().GetNow();
            dt2 = dt2.Date;
            // Each of the four expiry pickers defaults to one year after today, so 14:30 on some
            // day becomes midnight of that day plus one year.
            dt1 = dt2.AddYears(1);
            dtBBusPeriod.Value = dt1.Date;
            dtBLicencePeriod.Value = dt1.Date;
            dtBQltyPeriodTo.Value = dt1.Date;
            dtBOrgDeptNovalidity.Value = dt1.Date;
        }
        #endregion

        #region 报表导出
        //报表导出
        private void btnExport_Click(object sender, EventArgs e)
        {
            // This text is both the suggested file name and the name argument passed to
            // NPOIHelper.Export.
            string FolderName = "客商相关商品信息";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the Excel 2003 (*.xls) entry.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = FolderName;
            DialogResult dr = saveFileDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string NAME = saveFileDialog.FileName.ToString();

                try
                {
                    // With an empty code box, nothing is exported and no message is shown.
                    if (!string.IsNullOrEmpty(txtBCode.Text))
                    {
                        string CorpCode = txtBCode.Text;
                        // The goods are looked up by the code in txtBCode, and only the first
                        // table of the returned set is exported, with dgvExGoods passed along to
                        // the helper.
                        DataSet DS = BLLSeller.GetBuyInGoodDS(CorpCode);
                        // DoEvents lets the window repaint after the save dialog closes and before
                        // the export blocks the UI thread.
                        System.Windows.Forms.Application.DoEvents();
                        NPOIHelper.Export(DS.Tables[0], FolderName, saveFileDialog.FileName, dgvExGoods);

                        CommonUtil.ShowInformation("报表导出成功");

                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "报表导出失败!", ex, true);

                }

            }
        }
        #endregion

        //标签事件
        private void tabCBSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {

            //查看时禁用接口内容控件
            if (OperType == 2)
            {
                // In view mode, every tab change disables all controls in the tab control again,
                // whichever tab is selected.
                StyleSet.ControlEnabled(false, tabCBSupplier);
            }
            //药监内容比对标签页单击事件
            if (tabCBSupplier.SelectedIndex == 2)
            {
            }
            // Selecting the fourth tab (index 3) reloads the principal list each time.
            if (tabCBSupplier.SelectedIndex == 3)
            {
                dgvPrincipal_BindingContextChanged(null, null);
            }

        }

        /// <summary>
        /// 完整地址填充事件
        /// </summary>
        private void Text_Leave(object sender, EventArgs e)
        {
            // Imported sellers keep their address as it is; no recomposition happens.
            if (EditSeller.IsImport)
            {
                return;
            }
            // bcAddress holds the prefix last composed from area, street and room. The length
            // check matters because Contains("") is always true, so an empty prefix falls through
            // to the else branch. Example: with bcAddress "AB" and the box "ABxyz", the detail box
            // gets "xyz" and the address is rebuilt with the new prefix.
            if (txtBAddr.Text.Contains(bcAddress) && bcAddress.Length > 0)
            {
                string AddrdssNew = txtBAddr.Text;
                // Everything after the first bcAddress.Length characters is treated as the user's
                // own detail part.
                txtBFullAddr.Text = AddrdssNew.Substring(bcAddress.Length);
                txtBAddr.Text = ucAreaS.GetFullAreaName() + txtBStreet.Text + txtBRoomNo.Text + txtBFullAddr.Text;
                // The prefix is stored again so the next Leave can strip it off.
                bcAddress = ucAreaS.GetFullAreaName() + txtBStreet.Text + txtBRoomNo.Text;
            }
            else
            {
                // When the old prefix is not found, the detail box is kept as it is and the full
                // address is rebuilt from the current parts.
                bcAddress = ucAreaS.GetFullAreaName() + txtBStreet.Text + txtBRoomNo.Text;
                txtBAddr.Text = ucAreaS.GetFullAreaName() + txtBStreet.Text + txtBRoomNo.Text + txtBFullAddr.Text;
            }
        }

        //强制客户简称=客商名称
        private void txtBName_Leave(object sender, EventArgs e)
        {
            // The short name is filled from the name only when empty, so a short name the user
            // typed is never overwritten.
            if (string.IsNullOrEmpty(txtBShortName.Text))
                txtBShortName.Text = txtBName.Text;
        }

        private void nUDTaxRate_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        //委托人        
        //列表显示
        private void dgvPrincipal_BindingContextChanged(object sender, EventArgs e)
        {
            try
            {
                // Single quotes in the ID are doubled so the value stays inside the SQL literal,
                // and a null ID becomes '' so the filter still forms.
                List<JXC_B_Principal> model = BLLSeller.GetPrincipalList(string.Format(" SupplierID='{0}'", (EditSeller.ID ?? "").Replace("'", "''")), "");

                // The DataSource is replaced with the newly fetched list each time.
                dgvPrincipal.DataSource = model;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "委托人信息加载失败！", ex, true);
            }
        }
        #region 供应商税务登记图片上传

        private void btnUploadBTaxNo_Click(object sender, EventArgs e)
        {
            try
            {
                // The seller ID is the key for the stored image; the type code "SWDJH" goes into
                // the object name and is the same code the view button passes.
                string ordId = this.EditSeller.ID;
                string ordType = "SWDJH";
                OpenFileDialog openfile = new OpenFileDialog();
                openfile.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    string FileName = openfile.FileName;
                    string strFileName = openfile.SafeFileName;
                    // GetExtension keeps the leading dot and the original case, for example
                    // ".PNG".
                    string filetype = Path.GetExtension(FileName);
                    string ImageFilePath = System.Windows.Forms.Application.StartupPath + "\\ImgFiles";
                    if (!Directory.Exists(ImageFilePath))
                    {
                        Directory.CreateDirectory(ImageFilePath);
                    }
                    // The object name is ID, underscore, code and extension, e.g. ID "abc" with
                    // "scan.jpg" gives "abc_SWDJH.jpg", so re-uploading with the same extension
                    // reuses the name.
                    string httpFile = ordId + "_" + ordType + filetype;
                    string ossFile = this.firstApvOssPath + "/" + httpFile;
                    // Upload success is signalled by errorCode "00"; any other code shows errorMsg
                    // and writes no records.
                    ResponseModel result = AliyunOssHelper.PutObjectFile(ossFile, FileName);
                    if (result.errorCode == "00")
                    {
                        // The local image record is written only after a successful upload; if it
                        // or the remote call throws, the catch logs while the uploaded object
                        // stays in OSS.
                        JXC_S_ImgFiles model = new JXC_S_ImgFiles();
                        model.OrdID = ordId;
                        // Type holds the enum's integer as a string, and the same value goes into
                        // FileType below and into the view call.
                        model.Type = ((int)Info.ImgType.BTaxNo).ToString();
                        model.FileName = httpFile;
                        // When the response has no rows, SpeCode stays null instead of throwing.
                        model.SpeCode = result.rows?.ToString();
                        BLLSeller.AddImgFile(model);

                        //同步数据到阿里云注册中心
                        List<OssFile> AliosslFileList = new List<OssFile>();
                        AliosslFileList.Add(new OssFile()
                        {
                            ID = CommonUtil.CreateGUID(),
                            OrdId = ordId,
                            SpeCode = result.rows?.ToString(),
                            CorpCode = Global.GetInstance().CorpInfo.CorpCode,
                            FileName = httpFile,
                            FileType = ((int)Info.ImgType.BTaxNo).ToString(),
                            FileUrl = "http://" + AliyunOssHelper.AliBucketName + "." + AliyunOssHelper.AliEndPoint + "/" + firstApvOssPath + "/" + httpFile,
                            CreateTime = DateTime.Now,
                        });
                        // A one-element list is sent so the remote side registers this single
                        // upload.
                        ApiElralorServer.SetOssFileInfo(AliosslFileList);
                        // The label changes only on success, so a failed upload leaves the
                        // previous status text.
                        lblBTaxNo.Text = "图片已上传";
                        CommonUtil.ShowInformation("该" + tiptext + "税务登记号原件上传成功！");
                    }
                    else
                    {
                        CommonUtil.ShowError("该" + tiptext + "税务登记号原件上传失败：" + result.errorMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "上传" + tiptext + "税务登记号原件失败", ex, true);
            }
        }

        private void btnViewBTaxNo_Click(object sender, EventArgs e)
        {
            try
            {
                // The view passes the same ID, code and image type used at upload, plus the
                // message shown when no image is found.
                OpenImgFiles(this.EditSeller.ID, "SWDJH", (int)Info.ImgType.BTaxNo, "没有该税务登记号原件！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "加载" + tiptext + "税务登记号原件失败！", ex, true);
            }
        }
        #endregion

        #region 供应商工商营业执照图片上传

        /// <summary>
        /// Business-licence upload follows the tax-number flow, with code "GSYYZZZ" and image type
        /// BTax.
        /// </summary>
        private void btnBBusUpLoad_Click(object sender, EventArgs e)
        {
            try
            {
                string ordId = this.EditSeller.ID;
                string ordType = "GSYYZZZ";
                OpenFileDialog openfile = new OpenFileDialog();
                openfile.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    string FileName = openfile.FileName;
                    string strFileName = openfile.SafeFileName;
                    string filetype = Path.GetExtension(FileName);
                    string ImageFilePath = System.Windows.Forms.Application.StartupPath + "\\ImgFiles";
                    if (!Directory.Exists(ImageFilePath))
                    {
                        Directory.CreateDirectory(ImageFilePath);
                    }
                    // The name is built from ID, "GSYYZZZ" and extension, so it cannot collide
                    // with the tax-number image of the same seller.
                    string httpFile = ordId + "_" + ordType + filetype;
                    string ossFile = this.firstApvOssPath + "/" + httpFile;
                    ResponseModel result = AliyunOssHelper.PutObjectFile(ossFile, FileName);
                    // Only "00" leads to the local record, the remote registration and the status
                    // label.
                    if (result.errorCode == "00")
                    {
                        JXC_S_ImgFiles model = new JXC_S_ImgFiles();
                        model.OrdID = ordId;
                        model.Type = ((int)Info.ImgType.BTax).ToString();
                        model.FileName = httpFile;
                        model.SpeCode = result.rows?.ToString();
                        BLLSeller.AddImgFile(model);

                        //同步数据到阿里云注册中心
                        List<OssFile> AliosslFileList = new List<OssFile>();
                        AliosslFileList.Add(new OssFile()
                        {
                            ID = CommonUtil.CreateGUID(),
                            OrdId = ordId,
                            SpeCode = result.rows?.ToString(),
                            CorpCode = Global.GetInstance().CorpInfo.CorpCode,
                            FileName = httpFile,
                            FileType = ((int)Info.ImgType.BTax).ToString(),
                            FileUrl = "http://" + AliyunOssHelper.AliBucketName + "." + AliyunOssHelper.AliEndPoint + "/" + firstApvOssPath + "/" + httpFile,
                            CreateTime = DateTime.Now,
                        });
                        // The remote registration receives the same file name, type and URL that
                        // were stored locally.
                        ApiElralorServer.SetOssFileInfo(AliosslFileList);
                        lblBBusNo.Text = "图片已上传";
                        CommonUtil.ShowInformation("该工商营业执照证上传成功！");
                    }
                    else
                    {
                        CommonUtil.ShowError("该工商营业执照证上传失败：" + result.errorMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "上传工商营业执照证失败", ex, true);
            }
        }

        private void btnBBusView_Click(object sender, EventArgs e)
        {
            try
            {
                // The viewer uses "GYSXKZ"'s neighbour pattern here: "GSYYZZZ" with BTax, matching
                // the upload above.
                OpenImgFiles(this.EditSeller.ID, "GSYYZZZ", (int)Info.ImgType.BTax, "没有该工商营业执照证原件！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "加载工商营业执照证失败！", ex, true);
            }
        }
        #endregion

        #region 供应商许可证图片上传

        /// <summary>
        /// Licence upload skips creating the ImgFiles folder but otherwise follows the same flow,
        /// with code "GYSXKZ" and type BLicence.
        /// </summary>
        private void btnBLicenceUpLoad_Click(object sender, EventArgs e)
        {
            try
            {
                string ordId = this.EditSeller.ID;
                string ordType = "GYSXKZ";
                OpenFileDialog openfile = new OpenFileDialog();
                openfile.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    string FileName = openfile.FileName;
                    string strFileName = openfile.SafeFileName;
                    string filetype = Path.GetExtension(FileName);
                    string httpFile = ordId + "_" + ordType + filetype;
                    string ossFile = this.firstApvOssPath + "/" + httpFile;
                    // The local file is read straight from the chosen path and sent under
                    // firstApvOssPath.
                    ResponseModel result = AliyunOssHelper.PutObjectFile(ossFile, FileName);
                    if (result.errorCode == "00")
                    {
                        JXC_S_ImgFiles model = new JXC_S_ImgFiles();
                        model.OrdID = ordId;
                        model.Type = ((int)Info.ImgType.BLicence).ToString();
                        model.FileName = httpFile;
                        model.SpeCode = result.rows?.ToString();
                        // The local image record is keyed by the seller ID and the BLicence type
                        // value.
                        BLLSeller.AddImgFile(model);

                        //同步数据到阿里云注册中心
                        List<OssFile> AliosslFileList = new List<OssFile>();
                        AliosslFileList.Add(new OssFile()
                        {
                            ID = CommonUtil.CreateGUID(),
                            OrdId = ordId,
                            SpeCode = result.rows?.ToString(),
                            CorpCode = Global.GetInstance().CorpInfo.CorpCode,
                            FileName = httpFile,
                            FileType = ((int)Info.ImgType.BLicence).ToString(),
                            FileUrl = "http://" + AliyunOssHelper.AliBucketName + "." + AliyunOssHelper.AliEndPoint + "/" + firstApvOssPath + "/" + httpFile,
                            CreateTime = DateTime.Now,
                        });
                        // The remote list call follows the local insert, so a failure here leaves
                        // the local record already written.
                        ApiElralorServer.SetOssFileInfo(AliosslFileList);

                        lblBLicenceNo.Text = "图片已上传";
                        CommonUtil.ShowInformation("许可证上传成功！");
                    }
                    else
                    {
                        CommonUtil.ShowError("许可证上传失败：" + result.errorMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "上传许可证失败", ex, true);
            }
        }

        private void btnBLicenceView_Click(object sender, EventArgs e)
        {
            try
            {
                // Viewing looks the licence up by the same ID, "GYSXKZ" and BLicence that the
                // upload stored.
                OpenImgFiles(this.EditSeller.ID, "GYSXKZ", (int)Info.ImgType.BLicence, "没有该许可证原件！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "加载许可证失败！", ex, true);
            }
        }
        #endregion

        #region 供应商质量认证证书图片

        /// <summary>
        /// Quality-certificate upload uses code "ZLRZZS" and type BQltyNo, with the same upload,
        /// record and register steps.
        /// </summary>
        private void btnUploadBQltyNo_Click(object sender, EventArgs e)
        {
            try
            {
                string ordId = this.EditSeller.ID;
                string ordType = "ZLRZZS";
                OpenFileDialog openfile = new OpenFileDialog();
                openfile.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    string FileName = openfile.FileName;
                    string strFileName = openfile.SafeFileName;
                    string filetype = Path.GetExtension(FileName);
                    string httpFile = ordId + "_" + ordType + filetype;
                    string ossFile = this.firstApvOssPath + "/" + httpFile;
                    // An upload that fails shows errorMsg and writes neither the local nor the
                    // remote record.
                    ResponseModel result = AliyunOssHelper.PutObjectFile(ossFile, FileName);
                    if (result.errorCode == "00")
                    {
                        JXC_S_ImgFiles model = new JXC_S_ImgFiles();
                        model.OrdID = ordId;
                        model.Type = ((int)Info.ImgType.BQltyNo).ToString();
                        model.FileName = httpFile;
                        model.SpeCode = result.rows?.ToString();
                        // SpeCode comes from the upload response rows, the same value sent in the
                        // remote entry.
                        BLLSeller.AddImgFile(model);

                        //同步数据到阿里云注册中心
                        List<OssFile> AliosslFileList = new List<OssFile>();
                        AliosslFileList.Add(new OssFile()
                        {
                            ID = CommonUtil.CreateGUID(),
                            OrdId = ordId,
                            SpeCode = result.rows?.ToString(),
                            CorpCode = Global.GetInstance().CorpInfo.CorpCode,
                            FileName = httpFile,
                            FileType = ((int)Info.ImgType.BQltyNo).ToString(),
                            FileUrl = "http://" + AliyunOssHelper.AliBucketName + "." + AliyunOssHelper.AliEndPoint + "/" + firstApvOssPath + "/" + httpFile,
                            CreateTime = DateTime.Now,
                        });
                        ApiElralorServer.SetOssFileInfo(AliosslFileList);

                        // The label reports success only after both records were written without
                        // an exception.
                        lblBQltyNo.Text = "图片已上传";
                        CommonUtil.ShowInformation("该" + tiptext + "质量认证证书上传成功！");
                    }
                    else
                    {
                        CommonUtil.ShowError("该" + tiptext + "质量认证证书上传失败：" + result.errorMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "上传" + tiptext + "质量认证证书失败", ex, true);
            }
        }

        private void btnViewBQltyNo_Click(object sender, EventArgs e)
        {
            try
            {
                // The view call matches the upload's code and type, so both sides address the same
                // stored image.
                OpenImgFiles(this.EditSeller.ID, "ZLRZZS", (int)Info.ImgType.BQltyNo, "没有该质量认证证书原件！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "加载" + tiptext + "质量认证证书失败！", ex, true);
            }
        }
        #endregion

        #region 供应商样章

        /// <summary>
        /// Sample-seal upload uses code "GYSYZ" and type SupplierSample.
        /// </summary>
        private void btnUploadSample_Click(object sender, EventArgs e)
        {
            try
            {
                string ordId = this.EditSeller.ID;
                string ordType = "GYSYZ";
                OpenFileDialog openfile = new OpenFileDialog();
                openfile.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    string FileName = openfile.FileName;
                    string strFileName = openfile.SafeFileName;
                    string filetype = Path.GetExtension(FileName);
                    // A re-upload with the same extension produces the same object name under
                    // firstApvOssPath.
                    string httpFile = ordId + "_" + ordType + filetype;
                    string ossFile = this.firstApvOssPath + "/" + httpFile;
                    ResponseModel result = AliyunOssHelper.PutObjectFile(ossFile, FileName);
                    if (result.errorCode == "00")
                    {
                        JXC_S_ImgFiles model = new JXC_S_ImgFiles();
                        model.OrdID = ordId;
                        model.Type = ((int)Info.ImgType.SupplierSample).ToString();
                        model.FileName = httpFile;
                        model.SpeCode = result.rows?.ToString();
                        // The local record uses the SupplierSample type value, as the remote
                        // FileType does.
                        BLLSeller.AddImgFile(model);

                        //同步数据到阿里云注册中心
                        List<OssFile> AliosslFileList = new List<OssFile>();
                        AliosslFileList.Add(new OssFile()
                        {
                            ID = CommonUtil.CreateGUID(),
                            OrdId = ordId,
                            SpeCode = result.rows?.ToString(),
                            CorpCode = Global.GetInstance().CorpInfo.CorpCode,
                            FileName = httpFile,
                            FileType = ((int)Info.ImgType.SupplierSample).ToString(),
                            FileUrl = "http://" + AliyunOssHelper.AliBucketName + "." + AliyunOssHelper.AliEndPoint + "/" + firstApvOssPath + "/" + httpFile,
                            CreateTime = DateTime.Now,
                        });
                        // Registration sends a single entry carrying a fresh GUID as its ID.
                        ApiElralorServer.SetOssFileInfo(AliosslFileList);

                        lblSample.Text = "图片已上传";
                        CommonUtil.ShowInformation("该供应商样章上传成功！");
                    }
                    else
                    {
                        CommonUtil.ShowError("该供应商样章上传失败：" + result.errorMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "上传" + tiptext + "样章失败", ex, true);
            }
        }

        private void btnViewSample_Click(object sender, EventArgs e)
        {
            try
            {
                // The not-found message includes tiptext, matching the wording of the log
                // messages.
                OpenImgFiles(this.EditSeller.ID, "GYSYZ", (int)Info.ImgType.SupplierSample, "没有该" + tiptext + "样章！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "加载" + tiptext + "样章失败！", ex, true);
            }
        }
        #endregion

        #region 供应商样票

        /// <summary>
        /// Sample-invoice upload uses code "GYSYP" and type SupplierProof, the last of the six
        /// upload variants.
        /// </summary>
        private void btnUploadProof_Click(object sender, EventArgs e)
        {
            try
            {
                string ordId = this.EditSeller.ID;
                string ordType = "GYSYP";
                OpenFileDialog openfile = new OpenFileDialog();
                openfile.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    string FileName = openfile.FileName;
                    string strFileName = openfile.SafeFileName;
                    string filetype = Path.GetExtension(FileName);
                    // The object name combines the seller ID, "GYSYP" and the original extension.
                    string httpFile = ordId + "_" + ordType + filetype;
                    string ossFile = this.firstApvOssPath + "/" + httpFile;
                    ResponseModel result = AliyunOssHelper.PutObjectFile(ossFile, FileName);
                    if (result.errorCode == "00")
                    {
                        JXC_S_ImgFiles model = new JXC_S_ImgFiles();
                        model.OrdID = ordId;
                        model.Type = ((int)Info.ImgType.SupplierProof).ToString();
                        model.FileName = httpFile;
                        model.SpeCode = result.rows?.ToString();
                        // The local record follows a successful upload, before the remote
                        // registration.
                        BLLSeller.AddImgFile(model);

                        //同步数据到阿里云注册中心
                        List<OssFile> AliosslFileList = new List<OssFile>();
                        AliosslFileList.Add(new OssFile()
                        {
                            ID = CommonUtil.CreateGUID(),
                            OrdId = ordId,
                            SpeCode = result.rows?.ToString(),
                            CorpCode = Global.GetInstance().CorpInfo.CorpCode,
                            FileName = httpFile,
                            FileType = ((int)Info.ImgType.SupplierProof).ToString(),
                            FileUrl = "http://" + AliyunOssHelper.AliBucketName + "." + AliyunOssHelper.AliEndPoint + "/" + firstApvOssPath + "/" + httpFile,
                            CreateTime = DateTime.Now,
                        });
                        // Registration uses the same URL pattern as the other uploads: bucket,
                        // endpoint, path and name.
                        ApiElralorServer.SetOssFileInfo(AliosslFileList);

                        // The status label changes only once both registrations have run without
                        // throwing.
                        lblProof.Text = "图片已上传";
                        CommonUtil.ShowInformation("该供应商样票上传成功！");
                    }
                    else
                    {
                        CommonUtil.ShowError("该供应商样票上传失败：" + result.errorMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "上传" + tiptext + "样票失败", ex, true);
            }
        }

        private void btnViewProof_Click(object sender, EventArgs e)
        {
            try
            {
                // Viewing passes "GYSYP" and SupplierProof, matching the upload handler above.
                OpenImgFiles(this.EditSeller.ID, "GYSYP", (int)Info.ImgType.SupplierProof, "没有该" + tiptext + "样票！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.EnterpriseApv", "加载" + tiptext + "样票失败！", ex, true);
            }
        }
        #endregion

    }
}
