/*
 * Lets the user attach and view scanned supplier documents, reports which ones are stored, and
 * fills and saves the supplier from a server response. Upload buttons call UploadImgFile, which
 * stores the picked image in Aliyun OSS under firstApvOssPath and then records it both through
 * BLLSeller and through ApiElralorServer. View buttons call OpenImgFiles, and SetPicExists
 * refreshes every status label by counting stored records. All of these key their records on
 * EditSeller.ID as OrdID, plus a text code and a numeric type that must stay paired the same way
 * everywhere. BindSupplierInfo saves the seller first, switches OperType to 1 and reloads it, and
 * only then stores the response's attachments and trust entries against the saved ID.
 */
using AliyunOSS;
using AppBaseForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using EvsaTra.Base.Busi.Api.ElralorServer.Entity;
using EvsaTra.Base.Busi.Api.ElralorServer;
using System.Linq;
using Evsatra.Common.Query;

namespace Evsatra.Frm.BaseInfoForm.Customer
{
    public partial class frmCustomerEdit : frmEdit
    {
        /// <summary>
        /// Two choices for the open dialog: the listed image extensions, or every file.
        /// </summary>
        private const string ImgFileFilter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
        /// <summary>
        /// Source name passed to every ErrorHandler.LogError call in this file.
        /// </summary>
        private const string LogSource = "JXC.Common.UserDataCrl.EnterpriseApv";

        /// <summary>
        /// Works in order: pick a file, upload it, write a local record, then a server record. Any
        /// failure after the upload succeeds (local add, server call) throws out to the click
        /// handler, which logs it; records already written are not undone. The stored name is the
        /// OrdID, an underscore, picType and the original extension, so ordId "A1", picType "FRWTS"
        /// and "scan.PNG" give "A1_FRWTS.PNG". A second upload of the same type and extension
        /// reuses that object name.
        /// </summary>
        private void UploadImgFile(string picType, int fileType, Label lblState, string docName)
        {
            string ordId = EditSeller.ID;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = ImgFileFilter;
                // Cancelling the dialog leaves the label and all stored records untouched.
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                string localFile = dlg.FileName;
                string fileName = ordId + "_" + picType + Path.GetExtension(localFile);
                ResponseModel result = AliyunOssHelper.PutObjectFile(firstApvOssPath + "/" + fileName, localFile);
                // Any errorCode other than "00" is shown with the returned errorMsg, and nothing
                // is recorded.
                if (result.errorCode != "00")
                {
                    Evsatra.Base.Utility.CommonUtil.ShowError("该供应商" + docName + "上传失败：" + result.errorMsg);
                    return;
                }

                // The upload result's rows, as text, become SpeCode on both records; a null rows
                // gives a null SpeCode.
                string speCode = ((object)result.rows)?.ToString();

                // Type holds the numeric code as text, for example "1007". OpenImgFiles falls back
                // to this form when it finds no record under the text code.
                JXC_S_ImgFiles imgFile = new JXC_S_ImgFiles()
                {
                    OrdID = ordId,
                    Type = fileType.ToString(),
                    FileName = fileName,
                    SpeCode = speCode,
                };
                BLLSeller.AddImgFile(imgFile);

                // FileUrl uses the same bucket, endpoint and folder as the upload path, so it
                // matches the URL OpenImgFiles builds for the viewer.
                List<OssFile> ossFiles = new List<OssFile>();
                ossFiles.Add(new OssFile()
                {
                    ID = Evsatra.Base.Utility.CommonUtil.CreateGUID(),
                    OrdId = ordId,
                    SpeCode = speCode,
                    CorpCode = Evsatra.Common.SysCommon.Global.GetInstance().CorpInfo.CorpCode,
                    FileName = fileName,
                    FileType = fileType.ToString(),
                    FileUrl = "http://" + AliyunOssHelper.AliBucketName + "." + AliyunOssHelper.AliEndPoint + "/" + firstApvOssPath + "/" + fileName,
                    CreateTime = DateTime.Now,
                });
                ApiElralorServer.SetOssFileInfo(ossFiles);

                // The label is only updated after both records are written.
                lblState.Text = "图片已上传";
                Evsatra.Base.Utility.CommonUtil.ShowInformation("该供应商" + docName + "上传成功！");
            }
        }

        /// <summary>
        /// Each document type uses a fixed pair of text code and numeric type. The same pair
        /// appears in the view handler and in SetPicExists, and all three must change together.
        /// Here the pair is YBNSRSQRZB and 1007.
        /// </summary>
        private void btnUploadTaxPayer_Click(object sender, EventArgs e)
        {
            try
            {
                UploadImgFile("YBNSRSQRZB", 1007, lblTaxPayer, "一般纳税人申请认定表");
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError(LogSource, "上传" + tiptext + "一般纳税人申请认定表失败", ex, true);
            }
        }

        /// <summary>
        /// Looks the document up with the same pair used for uploading. The last argument is the
        /// warning shown when neither form of record exists.
        /// </summary>
        private void btnViewTaxPayer_Click(object sender, EventArgs e)
        {
            try
            {
                OpenImgFiles(EditSeller.ID, "YBNSRSQRZB", 1007, "没有该一般纳税人申请认证表！");
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError(LogSource, "加载" + tiptext + "一般纳税人申请认证表失败！", ex, true);
            }
        }

        /// <summary>
        /// Pair ZZJGDMZ and 1010. The imported attachment type "28" in BindSupplierInfo is saved
        /// under the same text code.
        /// </summary>
        private void btnUploadBOrgDeptNo_Click(object sender, EventArgs e)
        {
            try
            {
                UploadImgFile("ZZJGDMZ", 1010, lblBOrgDeptNo, "组织机构代码证");
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError(LogSource, "上传" + tiptext + "组织机构代码证失败", ex, true);
            }
        }

        private void btnViewBOrgDeptNo_Click(object sender, EventArgs e)
        {
            try
            {
                OpenImgFiles(EditSeller.ID, "ZZJGDMZ", 1010, "没有该组织机构代码证！");
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError(LogSource, "加载" + tiptext + "组织机构代码证失败！", ex, true);
            }
        }

        /// <summary>
        /// Pair FRWTS and 1009. The imported attachment type "19" is saved under the same text
        /// code.
        /// </summary>
        private void btnuploadBLegalAttorney_Click(object sender, EventArgs e)
        {
            try
            {
                UploadImgFile("FRWTS", 1009, lblBLegalAttorney, "法人委托书");
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError(LogSource, "上传法人委托书失败", ex, true);
            }
        }

        private void btnshowBLegalAttorney_Click(object sender, EventArgs e)
        {
            try
            {
                OpenImgFiles(EditSeller.ID, "FRWTS", 1009, "没有该法人委托书！");
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError(LogSource, "加载" + tiptext + "法人委托书失败！", ex, true);
            }
        }

        /// <summary>
        /// Pair FRWTRSFZFYJ and 1008.
        /// </summary>
        private void btnuploadlBIDNum_Click(object sender, EventArgs e)
        {
            try
            {
                UploadImgFile("FRWTRSFZFYJ", 1008, lblBIDNum, "法人委托人身份证复印件");
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError(LogSource, "上传法人委托人身份证复印件失败", ex, true);
            }
        }

        private void btnshowBIDNum_Click(object sender, EventArgs e)
        {
            try
            {
                OpenImgFiles(EditSeller.ID, "FRWTRSFZFYJ", 1008, "没有该法人委托人身份证复印件！");
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError(LogSource, "加载" + tiptext + "法人委托人身份证复印件失败！", ex, true);
            }
        }

        /// <summary>
        /// Tries two lookups in order. A record whose Type is the text code is opened from the
        /// local ImgFiles folder under the startup path, using the shell's handler for that file.
        /// Otherwise a record whose Type is the numeric code (as UploadImgFile writes it) is shown
        /// from its OSS URL in FrmDisplayImg. Only the first match of each query is used.
        /// </summary>
        private void OpenImgFiles(string OrdID, string Type, int fType, string noMsg)
        {
            // OrdID goes into a quoted filter string, so single quotes are doubled: "O'Neil"
            // becomes "O''Neil". A null ID becomes an empty string. Type is not escaped and comes
            // from the handlers' constants.
            string ordId = (OrdID ?? "").Replace("'", "''");
            JXC_S_ImgFiles imgFile = BLLSeller.GetImgList(string.Format(" OrdID='{0}' AND Type='{1}'", ordId, Type), "").FirstOrDefault();
            if (imgFile != null)
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WorkingDirectory = AliyunOssHelper.AliBucketName + "." + AliyunOssHelper.AliEndPoint + "/";
                startInfo.FileName = Application.StartupPath + "\\ImgFiles\\" + imgFile.FileName;
                try
                {
                    // A failure to launch the file is logged here, and the method still returns
                    // without trying the OSS lookup.
                    Process.Start(startInfo);
                }
                catch (Win32Exception ex)
                {
                    Evsatra.Base.Utility.ErrorHandler.LogError(LogSource, "文件打开失败！", ex, true);
                }
                return;
            }

            imgFile = BLLSeller.GetImgList(string.Format(" OrdID='{0}' AND Type='{1}'", ordId, fType.ToString()), "").FirstOrDefault();
            if (imgFile == null)
            {
                Evsatra.Base.Utility.CommonUtil.ShowWarning(noMsg);
                return;
            }

            string url = "http://" + AliyunOssHelper.AliBucketName + "." + AliyunOssHelper.AliEndPoint + "/" + firstApvOssPath + "/" + imgFile.FileName;
            try
            {
                Form frmImg = new FrmDisplayImg(url, "图片查看");
                frmImg.StartPosition = FormStartPosition.CenterParent;
                frmImg.ShowDialog();
            }
            catch (Win32Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError(LogSource, "文件打开失败！", ex, true);
            }
        }

        /// <summary>
        /// Only checks that the name box is not empty. Text of spaces passes. A failure puts the
        /// message on the error provider next to the box.
        /// </summary>
        private bool ValidField()
        {
            if (string.IsNullOrEmpty(txtBName.Text))
            {
                errorP.SetError(txtBName, tiptext + "名称不能为空！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps a stored state to the radio buttons: 0 checks rdBNS. 2 checks rdBNoS. Any other
        /// value, such as 1 or 5, checks rdBS. For every value except 0, rdBNS is also disabled, so
        /// the state cannot be set back to 0 from the form.
        /// </summary>
        private void SetStateChk(int StateFlag)
        {
            switch (StateFlag)
            {
                case 0:
                    rdBNS.Checked = true;
                    break;
                case 2:
                    rdBNoS.Checked = true;
                    rdBNS.Enabled = false;
                    break;
                default:
                    rdBS.Checked = true;
                    rdBNS.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reverse of SetStateChk, tested in the order 0, 1, 2. If no button is checked it returns
        /// 1, so a stored 5 reads back as 1.
        /// </summary>
        private int GetStateValue()
        {
            if (rdBNS.Checked)
                return 0;
            if (rdBS.Checked)
                return 1;
            if (rdBNoS.Checked)
                return 2;
            return 1;
        }

        /// <summary>
        /// Enter clicks btnSelectRemoteSupplier and then moves focus to the next control in tab
        /// order within the same parent. Other keys are ignored.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            btnSelectRemoteSupplier.PerformClick();
            Control current = sender as Control;
            Control next = current.Parent.GetNextControl(current, true);
            if (next == null)
                return;

            // A disabled next control is skipped by recursing from it, so focus lands on the first
            // enabled control after it. The recursion clicks the button again for each control it
            // passes.
            if (!next.Enabled)
            {
                control_KeyDown(next, e);
            }
            else
            {
                // Clears any validation marks before moving on.
                errorP.Clear();
                Evsatra.Base.Utility.CommonUtil.SetControlFocus(next);
            }
        }

        /// <summary>
        /// Counts records stored under either the numeric type or the text code, so a file saved in
        /// either form marks the label as uploaded. ordId must already have its quotes doubled.
        /// </summary>
        private void SetPicState(Label lblState, string ordId, int fileType, string picType)
        {
            int count = BLLSeller.GetImgCount(string.Format(" OrdID='{0}' AND (Type='{1}' or Type='{2}')", ordId, fileType, picType));
            lblState.Text = count > 0 ? "图片已上传" : "图片未上传";
        }

        /// <summary>
        /// Refreshes all ten status labels from the stored records. Five of the pairs have no
        /// upload button in this file, but their labels are still set from the records.
        /// </summary>
        private void SetPicExists()
        {
            string ordId = (EditSeller.ID ?? "").Replace("'", "''");
            SetPicState(lblBTaxNo, ordId, 1004, "SWDJH");
            SetPicState(lblBQltyNo, ordId, 1003, "ZLRZZS");
            SetPicState(lblSample, ordId, 1005, "GYSYZ");
            SetPicState(lblProof, ordId, 1006, "GYSYP");
            SetPicState(lblTaxPayer, ordId, 1007, "YBNSRSQRZB");
            SetPicState(lblBOrgDeptNo, ordId, 1010, "ZZJGDMZ");
            SetPicState(lblBBusNo, ordId, 1001, "GSYYZZZ");
            SetPicState(lblBLicenceNo, ordId, 1002, "GYSXKZ");
            SetPicState(lblBLegalAttorney, ordId, 1009, "FRWTS");
            SetPicState(lblBIDNum, ordId, 1008, "FRWTRSFZFYJ");
        }

        private void btnSelectRemoteSupplier_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the mnemonic-code placeholder when the box gains focus. The comparison ignores
        /// surrounding spaces.
        /// </summary>
        private void txtBName_Enter(object sender, EventArgs e)
        {
            if (txtBName.Text.Trim() == "--请输入助记码--")
            {
                txtBName.Text = "";
            }
        }

        /// <summary>
        /// rows must be a dictionary with an "info" entry, or the method stops after a message.
        /// Values from "info" go into the text boxes. A missing key gives "", and a null value
        /// gives whatever a null Text assignment gives. Two boxes read FixedPhone, and two read
        /// LegalUser.
        /// </summary>
        public void BindSupplierInfo(ResponseModel model)
        {
            var dicModel = model?.rows as Dictionary<string, object>;



            if (dicModel == null || !dicModel.ContainsKey("info"))
            {
                MessageBox.Show("调用接口添加失败!");
                return;
            }

            var rowsDic = dicModel["info"] as Dictionary<string, object>;



            if (rowsDic == null)
                return;

            txtBName.Text = rowsDic.ContainsKey("dwName") ? rowsDic["dwName"]?.ToString() : "";
            txtBAddr.Text = rowsDic.ContainsKey("RegAddress") ? rowsDic["RegAddress"]?.ToString() : "";
            txtBLinkMan.Text = rowsDic.ContainsKey("LegalUser") ? rowsDic["LegalUser"]?.ToString() : "";
            txtBTelePhone.Text = rowsDic.ContainsKey("FixedPhone") ? rowsDic["FixedPhone"]?.ToString() : "";
            txtBFaxCode.Text = rowsDic.ContainsKey("FixedPhone") ? rowsDic["FixedPhone"]?.ToString() : "";
            txtBMobilePhone.Text = rowsDic.ContainsKey("AgentPhone") ? rowsDic["AgentPhone"]?.ToString() : "";
            txtBOpenBankName.Text = rowsDic.ContainsKey("AccountName") ? rowsDic["AccountName"]?.ToString() : "";
            txtBOpenBank.Text = rowsDic.ContainsKey("Accountbank") ? rowsDic["Accountbank"]?.ToString() : "";
            txtBBankAccount.Text = rowsDic.ContainsKey("AccountNo") ? rowsDic["AccountNo"]?.ToString() : "";
            txtBLegaler.Text = rowsDic.ContainsKey("LegalUser") ? rowsDic["LegalUser"]?.ToString() : "";
            txtBTaxNum.Text = rowsDic.ContainsKey("TaxNO") ? rowsDic["TaxNO"]?.ToString() : "";
            txtBBusNum.Text = rowsDic.ContainsKey("LicenseNum") ? rowsDic["LicenseNum"]?.ToString() : "";
            txtBLicenseNo.Text = rowsDic.ContainsKey("LicenseNo") ? rowsDic["LicenseNo"]?.ToString() : "";
            txtBOrgDeptNo.Text = rowsDic.ContainsKey("OrgCode") ? rowsDic["OrgCode"]?.ToString() : "";

            // The match flag is cleared unless the supplier import flag is on.
            if (!GlobalConst.IsImportSupplier)
            {
                EditSeller.IsMatch = false;
            }

            // Copies the form fields into EditSeller. This must run before saving, or the values
            // just filled in would not be saved.
            BindEntity();

            if (string.IsNullOrEmpty(EditSeller.ID))
                EditSeller.ID = Evsatra.Base.Utility.CommonUtil.CreateGUID();

            // OperType 0 adds and 1 updates. Any other value, or a failed save, stops here, so no
            // attachments or trust entries are stored.
            switch (OperType)
            {
                case 0:
                    if (!BLLSeller.Add(EditSeller))
                    {
                        MessageBox.Show("调用接口添加失败!");
                        return;
                    }
                    break;
                case 1:
                    if (!BLLSeller.Update(EditSeller))
                    {
                        MessageBox.Show("调用接口添加失败!");
                        return;
                    }
                    break;
                default:
                    MessageBox.Show("当前非保存跟修改状态!");
                    return;
            }
            var SellerID = EditSeller.ID;

            if (string.IsNullOrWhiteSpace(SellerID))
            {
                return;
            }


            // After a successful save the form switches to update mode and reloads the seller by
            // ID, so a later save updates this row instead of adding a second one.
            OperType = 1;
            EditSeller = BLLSeller.GetModel(SellerID);


            // Only an object array of attachments is read. Entries that are not dictionaries, or
            // that lack SuffxType, are skipped. A type other than "14", "15", "28", "26" or "19"
            // is ignored. An entry without SuffxUrl throws when it is read.
            if (dicModel.ContainsKey("suffixs"))
            {
                object[] objsuffix = dicModel["suffixs"] as object[];
                if (objsuffix != null && objsuffix.Length > 0)
                {
                    foreach (object objItem in objsuffix)
                    {
                        Dictionary<string, object> dicItem = objItem as Dictionary<string, object>;
                        if (dicItem == null || !dicItem.ContainsKey("SuffxType"))
                        {
                            continue;
                        }

                        var suffixType = dicItem["SuffxType"]?.ToString();
                        switch (suffixType)
                        {
                            case "14":

                                if (SaveSuffixUrl(dicItem["SuffxUrl"]?.ToString(), SellerID, "GSYYZZZ"))
                                {
                                    lblBBusNo.Text = "已上传";
                                }
                                break;
                            case "15":

                                if (SaveSuffixUrl(dicItem["SuffxUrl"]?.ToString(), SellerID, "GYSXKZ"))
                                {
                                    lblBLicenceNo.Text = "已上传";
                                }
                                break;
                            case "28":

                                if (SaveSuffixUrl(dicItem["SuffxUrl"]?.ToString(), SellerID, "ZZJGDMZ"))
                                {
                                    lblBOrgDeptNo.Text = "已上传";
                                }
                                break;
                            case "26":

                                if (SaveSuffixUrl(dicItem["SuffxUrl"]?.ToString(), SellerID, "GYSYZ"))
                                {
                                    lblSample.Text = "已上传";
                                }
                                break;
                            case "19":

                                if (SaveSuffixUrl(dicItem["SuffxUrl"]?.ToString(), SellerID, "FRWTS"))
                                {
                                    lblBLegalAttorney.Text = "已上传";
                                }
                                break;
                        }
                    }
                    // Runs only when the attachment array is non-empty. It resets every label from
                    // the stored records, replacing the "已上传" texts set above.
                    SetPicExists();
                }
            }

            // Trust entries are only read when "trust" is present as an object array. Each
            // dictionary entry becomes one principal record, with no check for entries already
            // stored.
            if (!dicModel.ContainsKey("trust"))
            {
                return;
            }
            object[] objsuffixTrust = dicModel["trust"] as object[];

            if (objsuffixTrust == null)
            {
                return;
            }
            foreach (object objItemTrust in objsuffixTrust)
            {
                Dictionary<string, object> dicItem = objItemTrust as Dictionary<string, object>;
                if (dicItem == null)
                {
                    continue;
                }

                // For each date, a missing key or a null value passes null to Convert.ToDateTime,
                // which gives DateTime.MinValue. Text that cannot be parsed throws and stops the
                // loop. Entries already added stay stored.
                JXC_B_Principal principal = new JXC_B_Principal()
                {
                    PrincipalRange = dicItem.ContainsKey("EntrustRemark") ? dicItem["EntrustRemark"]?.ToString() : "",
                    CreateTime = (new Evsatra.Base.DBUtility.CommonService()).GetNow(),
                    CreateID = (int)Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID,
                    CreateName = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.UserName,
                    UsefulDate = Convert.ToDateTime(dicItem.ContainsKey("EndTime") ? dicItem["EndTime"]?.ToString() : null),
                    StartDate = Convert.ToDateTime(dicItem.ContainsKey("BeginTime") ? dicItem["BeginTime"]?.ToString() : null),
                    PrincipalName = dicItem.ContainsKey("EntrustMan") ? dicItem["EntrustMan"]?.ToString() : "",
                    IDNo = dicItem.ContainsKey("EntrustIdCar") ? dicItem["EntrustIdCar"]?.ToString() : "",
                    SupplierName = EditSeller.SupplierName,
                    SupplierID = SellerID,
                };
                new JXC_B_CustomerService().AddPrincipal(principal);
            }
            // Refreshes the labels again after the trust entries. It is reached only when the
            // "trust" array exists.
            SetPicExists();

        }
    }
}
