/*
 * Drives the first-supplier approval dialog: it shows one supplier record, lets approvers enter
 * their opinions and signers, and saves or audits the record through BusChkInfoService. The caller
 * must set EntityFirstApv and OperType before the form loads. Load then runs in a fixed order: it
 * locks the four opinion tabs, reopens those the user's permissions allow, binds the signer lists,
 * and copies the entity into the controls. Save and Audit copy the controls back through
 * BindEntity before calling the service. Document-image buttons look up stored files by supplier
 * ID and type code, open them from the local ImgFiles folder, or copy new ones into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
namespace Evsatra.Common.UserDataCrl.EnterpriseApv {
    public partial class frmBusChkInfo:frmEdit {        
        #region 变量声明
        /// <summary>
        /// The supplier record this form edits. Every handler reads its ID or fields, so it must be
        /// assigned before Load. If it is null, Load fails inside its try block, the error is
        /// logged, and the rest of the setup is skipped.
        /// </summary>
        public JXC_B_Seller EntityFirstApv { get; set; }// 实体化供应商信息单据            
        /// <summary>
        /// Path of the image that printDoc_PrintPage loads and draws on each printed page.
        /// </summary>
        private string picPath = string.Empty;// 文件图片的位置          
        /// <summary>
        /// Single service instance for the whole life of the form. All image counts, image lookups,
        /// deletes, inserts, reloads and audits go through it.
        /// </summary>
        private BusChkInfoService chkInfoService = new BusChkInfoService();//初始化方法
        /// <summary>
        /// Filled in Load from permission code "0304". Tab editability and the Audit button are
        /// then decided by matching entries in this list against the Chinese tab captions.
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>(); //权限列表
        /// <summary>
        /// Used only for IsPermissionMatch checks. Load builds a separate CommonHandle just to
        /// fetch the permission list.
        /// </summary>
        private CommonHandle commonHandle = new CommonHandle();
        #endregion
        #region 初始化
        /// <summary>
        /// Only creates the controls. All data binding waits for Load, so callers can set
        /// EntityFirstApv and OperType between construction and ShowDialog.
        /// </summary>
        public frmBusChkInfo() {
            InitializeComponent();
        }

        // 操作类型0:新增1:编辑2:查看
        public int OperType { get; set; }
        #endregion
        #region 特有方法         
        private void frmBusChkInfo_Load(object sender, EventArgs e) {
            try {
                // Applies the shared edit-form styling before any state is changed, so the later
                // enable and read-only changes are not overwritten by the default style.
                StyleSet.SetfrmEdit(this);
                permissions = new CommonHandle().GetPermissionsByCode("0304");
                // Locks all four opinion tabs first. The permission checks below then reopen only
                // the tabs whose name the user holds, so a tab stays editable only through an
                // explicit match.
                SetState();
                // Audit stays off unless the "审核" permission matches below. BindFrm can turn it
                // off again for an already audited record.
                btnAudit.Enabled = false;
                if (commonHandle.IsPermissionMatch(permissions, "采购人意见")) {
                    CommonUtil.SetContainerReadEable(this.tpBusViews, true);
                }
                if (commonHandle.IsPermissionMatch(permissions, "质量信誉")) {
                    CommonUtil.SetContainerReadEable(this.tpQlty, true);
                }
                if (commonHandle.IsPermissionMatch(permissions, "质量负责人意见")) {
                    CommonUtil.SetContainerReadEable(this.tpQltyDeptViews, true);
                }
                if (commonHandle.IsPermissionMatch(permissions, "企业负责人意见")) {
                    CommonUtil.SetContainerReadEable(this.tpManagerViews, true);
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核")) {
                    btnAudit.Enabled = true;
                }

                // The global IsAllowEditTime switch decides whether users may change the four
                // signing dates or must keep whatever BindFrm loads.
                if (Global.GetInstance().IsAllowEditTime) {
                    dtBBusSureDate.Enabled = true;
                    dtBQltySureDate.Enabled = true;
                    dtBQltyChkSureDate.Enabled = true;
                    dtBManagerSureDate.Enabled = true;
                } else {
                    dtBBusSureDate.Enabled = false;
                    dtBQltySureDate.Enabled = false;
                    dtBQltyChkSureDate.Enabled = false;
                    dtBManagerSureDate.Enabled = false;
                }

                // The signer combo boxes need their data sources before SelectedIndex can be set
                // on the next lines. If a returned list is empty, setting index 0 throws, the
                // catch logs the error, and BindFrm never runs.
                BindCmb();
                cmbBBusRsn.SelectedIndex = 0;
                cmbBManagerRsn.SelectedIndex = 0;
                cmbBQltyChkRsn.SelectedIndex = 0;
                cmbBQltyRsn.SelectedIndex = 0;
                // Index 0 of the designer item list is the "请选择" placeholder, so a new record
                // starts with no economic type chosen.
                this.cmbBOperType.SelectedIndex = 0;
                // Runs after the combos are reset to index 0, so stored values from the entity
                // replace the defaults rather than the other way round.
                BindFrm();
                //药品生产许可证
                if (EntityFirstApv.SupplierType == "110000") {
                    // Supplier type "110000" switches the labels and the certification tab to
                    // production wording and shows only the GMP check box. The else branch covers
                    // every other type with trading wording and only the GSP check box.
                    labRx.Text = "生产范围";
                    tpGSPGMP.Text = "GMP认证情况";
                    lalBLicenceNo.Text = "药品生产许可证号";
                    lalBQltyNo.Text = "药品生产质量认证证书编号";
                    chkBPassGMP.Visible = true;
                    chkBPassGSP.Visible = false;
                } else {//药品经营许可证
                    // Any type other than "110000" lands here, including null or empty, because
                    // the comparison is plain string equality.
                    labRx.Text = "经营范围";
                    tpGSPGMP.Text = "GSP认证情况";
                    lalBLicenceNo.Text = "药品经营许可证号";
                    lalBQltyNo.Text = "药品经营质量认证证书编号";
                    chkBPassGMP.Visible = false;
                    chkBPassGSP.Visible = true;
                }
                // OperType 2 is view-only. Every control is disabled and both action buttons are
                // hidden, so neither save nor audit can run from this form.
                if (this.OperType == 2) {
                    StyleSet.ControlEnabled(false, this);
                    this.btnBSave.Visible = false;
                    this.btnAudit.Visible = false;
                    plAgeeval.Enabled = false;
                    this.Text = this.Text + "详细信息";
                    this.lbTitle.Text = "首营企业审批详细信息";
                } else if (this.OperType == 0) {
                    // OperType 0 is a new entry. BindFrm skips the approval fields in this mode,
                    // so they keep their designer defaults.
                    this.Text = this.Text + "新增"; //基础资料操作改变窗体标题
                } else if (this.OperType == 1) {
                    // OperType 1 is an edit. BindEntity records the editing user only in this
                    // mode.
                    this.Text = this.Text + "修改";
                }
                // Applies read-only colouring after all the enable and disable changes above, so
                // the colours match the final state.
                StyleSet.SetRdOnlyColor(this);
                // Takes the quality-credit tab out of the tab control. Its controls still exist,
                // so BindFrm still fills them and BindEntity still writes their values back on
                // save.
                tabControlBase1.Controls.Remove(tpQlty);
                // Applied again after the StyleSet calls. Whatever those calls set, these three
                // signing-date pickers end disabled when editing times is not allowed. The
                // quality-credit picker is left out, since its tab has just been removed.
                if (!Global.GetInstance().IsAllowEditTime) {
                    dtBBusSureDate.Enabled = false;
                    dtBQltyChkSureDate.Enabled = false;
                    dtBManagerSureDate.Enabled = false;
                }
            } catch (Exception ex) {
                // Any exception in the sequence above stops the remaining setup steps. The form
                // still opens in whatever partial state was reached.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "首营信息有误，无法正常加载！", ex, true);
            }
        }

        /// <summary>
        /// Copies the controls into EntityFirstApv, then reloads the supplier by ID to confirm it
        /// already exists in the database. Only then does it persist the record through Audit,
        /// without changing ChkState, so saving never marks the record as audited.
        /// </summary>
        private void btnBSave_Click(object sender, EventArgs e) {
            try {
                BindEntity();
                JXC_B_Seller entity = chkInfoService.GetModel(EntityFirstApv.ID);
                if (entity == null) {
                    // No stored supplier with this ID. Nothing is written and the form stays open.
                    CommonUtil.ShowInformation("请先保存供应商信息，保存后填写首营信息！");
                } else {
                    // Setting DialogResult on a modally shown form closes it. A failed save
                    // returns early so the user can retry.
                    if (chkInfoService.Audit(EntityFirstApv)) {
                        CommonUtil.ShowInformation("保存成功！");
                        this.DialogResult = DialogResult.OK;
                    } else {
                        CommonUtil.ShowWarning("保存失败！");
                        return;
                    }
                    this.DialogResult = DialogResult.OK;
                }
            } catch (Exception ex) {
                // Any exception from binding or the service is logged here, and the form stays
                // open.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "首营信息有误", ex, false);
            }

        }

        /// <summary>
        /// Copies the controls into the entity first, so the signer check below sees the current
        /// combo box selections rather than the values loaded from the database.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e) {
            BindEntity();
            // BindEntity turns the "请选择" placeholder into an empty string. The purchasing,
            // quality-manager and general-manager signers must all be chosen; the quality-credit
            // signer is not checked.
            if (!string.IsNullOrEmpty(EntityFirstApv.BusinessManager)
                   && !string.IsNullOrEmpty(EntityFirstApv.QualityAuditPerson)
                   && !string.IsNullOrEmpty(EntityFirstApv.ManagerPerson)) {
                EntityFirstApv.ChkState = true;
                // ID is nullable, so .Value throws if the logged-in user has no ID. This handler
                // has no try/catch, so that exception, or one from the service, leaves the
                // handler.
                EntityFirstApv.AuditorID = Global.GetInstance().UserInfo.ID.Value;
                EntityFirstApv.AuditorName = Global.GetInstance().UserInfo.UserName;
                // The audit time comes from CommonService.GetNow rather than the local clock.
                EntityFirstApv.FirstChkTime = new CommonService().GetNow();
                // Marks the record as a completed first-approval table. BindFrm shows this flag in
                // chkBChkPass.
                EntityFirstApv.IsFirstApvTable = true;
                bool _result = chkInfoService.Audit(EntityFirstApv);
                if (_result) {
                    // Locks the form the same way BindFrm does for a record whose ChkState is
                    // already true.
                    this.btnAudit.Enabled = false;
                    this.btnAudit.Text = "已审核";
                    btnBSave.Enabled = false;
                    plAgeeval.Enabled = false;
                    SetState();
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("审核成功！");
                    this.DialogResult = DialogResult.OK;
                } else {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("审核失败！");
                }
            } else {
                // At least one of the three required signers is still unset. The entity fields
                // have been updated, but nothing is saved.
                Evsatra.Base.Utility.CommonUtil.ShowWarning("尚有部门未签字，不能进行审核！");
            }
        }


        /// <summary>
        /// Besides this explicit close, the designer sets this button as CancelButton, so Esc also
        /// closes the form with Cancel.
        /// </summary>
        private void btnBCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }



        //营业执照图片

        private void btnBBusView_Click(object sender, EventArgs e) {
            // Counts stored images for this supplier with type code "GSYYZZZ". If there are none,
            // it warns; otherwise it opens the first stored file from the ImgFiles folder with the
            // system's associated program.
            try {
                int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "GSYYZZZ"));
                if (!(count > 0)) {
                    CommonUtil.ShowWarning("没有该营业执照证！");
                } else {
                    // Takes element 0, so when several records share the ID and type, only the
                    // first one the service returns is shown.
                    JXC_S_ImgFiles img = chkInfoService.GetImgList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "GSYYZZZ"), "")[0];

                    // Only the file name is stored in the database. The folder is always ImgFiles
                    // under the application start-up path, so files must exist on the machine
                    // running the form.
                    string path = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                    //启动设置类    
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    startInfo.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    startInfo.FileName = path;

                    // Win32Exception is caught separately, so a missing file or an unopenable file
                    // type reports "文件打开失败" instead of the outer load-failed message.
                    try {
                        System.Diagnostics.Process.Start(startInfo);
                    } catch (System.ComponentModel.Win32Exception ex) {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "加载营业执照证失败！", ex, true);
            }
        }

        //药品经营许可
        private void ViewImage_Clicked(object sender, EventArgs e) {
            // Bound in the designer to btnBLicenceView. It follows the same count, lookup and open
            // steps as the business-licence viewer, with type code "GYSXKZ".
            try {
                int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "GYSXKZ"));
                if (!(count > 0)) {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有该许可证！");
                } else {
                    JXC_S_ImgFiles img = chkInfoService.GetImgList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "GYSXKZ"), "")[0];

                    string path = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                    //启动设置类    
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    startInfo.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    startInfo.FileName = path;

                    try {
                        System.Diagnostics.Process.Start(startInfo);
                    } catch (System.ComponentModel.Win32Exception ex) {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "加载许可证失败！", ex, true);
            }
        }
        /// <summary>
        /// Print handler for printDoc. When at least one printer is installed, it loads the picPath
        /// image from disk and draws it at the top-left corner of the page at its own size, with no
        /// scaling.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e) {
            try {
                if (PrinterSettings.InstalledPrinters.Count > 0) { //如果有逻辑打印机 
                    System.Drawing.Image image = System.Drawing.Image.FromFile(string.Format(@"{0}", picPath));

                    e.Graphics.DrawImage(image, 0, 0);
                } else {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有安装默认打印机，无法查看！");
                }
            } catch (Exception ex) {
                // A missing or unreadable file at picPath ends up here and is logged.
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "文件的位置发生改变，无法打开文件", ex, true);
            }
        }

        //单位样章上传
        private void btnUploadSample_Click(object sender, EventArgs e) {
            // Lets the user pick an image and stores it as this supplier's "GYSYZ" document. It
            // first resolves any existing file or record, then copies the file into ImgFiles,
            // inserts a record and updates lblSample.
            try {
                string packID = EntityFirstApv.ID;
                string restypeid = "GYSYZ";

                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK) {
                    string path = dlg.FileName;
                    string fileName = dlg.SafeFileName;//文件名，包含扩展名
                    // The extension is kept from the chosen file, so the stored copy keeps its
                    // original format.
                    string extName = System.IO.Path.GetExtension(path);

                    //判断是否有这个目录     
                    string dir = Application.StartupPath + "\\ImgFiles";
                    // Creates ImgFiles on first use, so the copy below does not fail because the
                    // folder is missing.
                    if (!System.IO.Directory.Exists(dir))       //不存在这个文件夹  
                    {
                        System.IO.Directory.CreateDirectory(dir);
                    }

                    // The stored name is the supplier ID, the type code and the original
                    // extension, for example "S001" + "_" + "GYSYZ" + ".png" gives
                    // "S001_GYSYZ.png". The existence check below looks only at the name with the
                    // new extension.
                    string newFileName = packID + "_" + restypeid + extName;
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + newFileName;
                    // The ID is escaped before it is put into the quoted filter, so a quote in the
                    // ID cannot end the literal early.
                    int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(packID), restypeid));

                    //判断是否被插入过数据的文件和数据库内容
                    if (System.IO.File.Exists(newPath) && count > 0) {//如果存在同名文件     
                        // Both the file and the record exist. If the user agrees to replace them,
                        // both are removed before the new copy is made; a refusal returns with
                        // nothing changed.
                        if (!CommonUtil.ShowQuestion("该供应商样章已存在，是否以新的供应商样章替换之前的供应商样章？")) {
                            return;
                        } else {
                            System.IO.File.Delete(newPath);
                            chkInfoService.DeleteImg(packID, restypeid);
                        }
                    } else if (System.IO.File.Exists(newPath) || count > 0) {
                        // Only one of the file or the record exists. If the user agrees, only the
                        // part that exists is removed; a refusal returns with nothing changed.
                        if (!CommonUtil.ShowQuestion("该供应商样章由于人为原因或者突发情况造成文件信息丢失，是否清除原供应商样章信息？")) {
                            return;
                        } else {
                            if (System.IO.File.Exists(newPath)) {
                                System.IO.File.Delete(newPath);
                            }
                            if (count > 0) {
                                chkInfoService.DeleteImg(packID, restypeid);
                            }
                        }
                    }
                    //复制到程序指定图片存储路径
                    System.IO.File.Copy(path, newPath);

                    // By this point File.Copy has run. It does not overwrite, so it would throw if
                    // newPath still existed; the deletes above make sure it does not. The record
                    // is inserted only after a successful copy, so a failed copy leaves no record.
                    JXC_S_ImgFiles item = new JXC_S_ImgFiles();
                    item.OrdID = packID;
                    item.Type = restypeid;
                    item.FileName = newFileName;
                    chkInfoService.AddImgFile(item);
                    // Updates the status label directly instead of calling SetPicExists again.
                    lblSample.Text = "图片已上传";
                    CommonUtil.ShowInformation("供应商样章上传成功！");
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "上传供应商样章失败", ex, true);
            }
        }

        /// <summary>
        /// Shows the stored "GYSYZ" image, using the same count, first-record and open steps as the
        /// other viewers. It is wired to btnViewSample.
        /// </summary>
        private void btnViewSample_Click(object sender, EventArgs e) {
            try {
                int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "GYSYZ"));
                if (!(count > 0)) {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有该供应商样章！");
                } else {
                    JXC_S_ImgFiles img = chkInfoService.GetImgList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "GYSYZ"), "")[0];

                    string path = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                    //启动设置类    
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    startInfo.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    startInfo.FileName = path;

                    try {
                        System.Diagnostics.Process.Start(startInfo);
                    } catch (System.ComponentModel.Win32Exception ex) {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "加载供应商样章失败！", ex, true);
            }
        }

        //单位样票上传
        private void btnUploadProof_Click(object sender, EventArgs e) {
            // Same upload steps as the sample upload, with type code "GYSYP". Success updates
            // lblProof.
            try {
                string packID = EntityFirstApv.ID;
                string restypeid = "GYSYP";

                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK) {
                    string path = dlg.FileName;
                    string fileName = dlg.SafeFileName;//文件名，包含扩展名
                    string extName = System.IO.Path.GetExtension(path);

                    //判断是否有这个目录     
                    string dir = Application.StartupPath + "\\ImgFiles";
                    if (!System.IO.Directory.Exists(dir))       //不存在这个文件夹  
                    {
                        System.IO.Directory.CreateDirectory(dir);
                    }

                    string newFileName = packID + "_" + restypeid + extName;
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + newFileName;
                    int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(packID), restypeid));

                    //判断是否被插入过数据的文件和数据库内容
                    if (System.IO.File.Exists(newPath) && count > 0) {//如果存在同名文件     
                        if (!CommonUtil.ShowQuestion("该供应商样票已存在，是否以新的供应商样票替换之前的供应商样票？")) {
                            return;
                        } else {
                            System.IO.File.Delete(newPath);
                            chkInfoService.DeleteImg(packID, restypeid);
                        }
                    } else if (System.IO.File.Exists(newPath) || count > 0) {
                        if (!CommonUtil.ShowQuestion("该供应商样票由于人为原因或者突发情况造成文件信息丢失，是否清除原供应商样票信息？")) {
                            return;
                        } else {
                            if (System.IO.File.Exists(newPath)) {
                                System.IO.File.Delete(newPath);
                            }
                            if (count > 0) {
                                chkInfoService.DeleteImg(packID, restypeid);
                            }
                        }
                    }
                    //复制到程序指定图片存储路径
                    System.IO.File.Copy(path, newPath);

                    JXC_S_ImgFiles item = new JXC_S_ImgFiles();
                    item.OrdID = packID;
                    item.Type = restypeid;
                    item.FileName = newFileName;
                    chkInfoService.AddImgFile(item);
                    lblProof.Text = "图片已上传";
                    CommonUtil.ShowInformation("供应商样票上传成功！");
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "上传供应商样票失败", ex, true);
            }
        }

        /// <summary>
        /// Viewer for type "GYSYP", wired to btnViewProof.
        /// </summary>
        private void btnViewProof_Click(object sender, EventArgs e) {
            try {
                int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "GYSYP"));
                if (!(count > 0)) {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有该供应商样票！");
                } else {
                    JXC_S_ImgFiles img = chkInfoService.GetImgList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "GYSYP"), "")[0];

                    string path = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                    //启动设置类    
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    startInfo.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    startInfo.FileName = path;

                    try {
                        System.Diagnostics.Process.Start(startInfo);
                    } catch (System.ComponentModel.Win32Exception ex) {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "加载供应商样票失败！", ex, true);
            }
        }
        /// <summary>
        /// Same upload steps with type code "SWDJH". Success updates lblBTaxNo, which SetPicExists
        /// also fills from this code.
        /// </summary>
        private void btnUploadBTaxNo_Click(object sender, EventArgs e) {
            try {
                string packID = EntityFirstApv.ID;
                string restypeid = "SWDJH";

                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK) {
                    string path = dlg.FileName;
                    string fileName = dlg.SafeFileName;//文件名，包含扩展名
                    string extName = System.IO.Path.GetExtension(path);

                    //判断是否有这个目录     
                    string dir = Application.StartupPath + "\\ImgFiles";
                    if (!System.IO.Directory.Exists(dir))       //不存在这个文件夹  
                    {
                        System.IO.Directory.CreateDirectory(dir);
                    }

                    string newFileName = packID + "_" + restypeid + extName;
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + newFileName;
                    int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(packID), restypeid));

                    //判断是否被插入过数据的文件和数据库内容
                    if (System.IO.File.Exists(newPath) && count > 0) {//如果存在同名文件     
                        if (!CommonUtil.ShowQuestion("该供应商税务登记号原件已存在，是否以新的供应商税务登记号原件替换之前的供应商税务登记号原件？")) {
                            return;
                        } else {
                            System.IO.File.Delete(newPath);
                            chkInfoService.DeleteImg(packID, restypeid);
                        }
                    } else if (System.IO.File.Exists(newPath) || count > 0) {
                        if (!CommonUtil.ShowQuestion("该供应商税务登记号原件由于人为原因或者突发情况造成文件信息丢失，是否清除原供应商税务登记号原件信息？")) {
                            return;
                        } else {
                            if (System.IO.File.Exists(newPath)) {
                                System.IO.File.Delete(newPath);
                            }
                            if (count > 0) {
                                chkInfoService.DeleteImg(packID, restypeid);
                            }
                        }
                    }
                    //复制到程序指定图片存储路径
                    System.IO.File.Copy(path, newPath);

                    JXC_S_ImgFiles item = new JXC_S_ImgFiles();
                    item.OrdID = packID;
                    item.Type = restypeid;
                    item.FileName = newFileName;
                    chkInfoService.AddImgFile(item);
                    lblBTaxNo.Text = "图片已上传";
                    CommonUtil.ShowInformation("供应商税务登记号原件上传成功！");
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "上传供应商税务登记号原件失败", ex, true);
            }
        }

        /// <summary>
        /// Viewer for type "SWDJH", wired to btnViewBTaxNo.
        /// </summary>
        private void btnViewBTaxNo_Click(object sender, EventArgs e) {
            try {
                int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "SWDJH"));
                if (!(count > 0)) {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有该供应商税务登记号原件！");
                } else {
                    JXC_S_ImgFiles img = chkInfoService.GetImgList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "SWDJH"), "")[0];

                    string path = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                    //启动设置类    
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    startInfo.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    startInfo.FileName = path;

                    try {
                        System.Diagnostics.Process.Start(startInfo);
                    } catch (System.ComponentModel.Win32Exception ex) {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "加载供应商税务登记号原件失败！", ex, true);
            }
        }

        /// <summary>
        /// Same upload steps with type code "ZLRZZS". Success updates lblBQltyNo.
        /// </summary>
        private void btnUploadBQltyNo_Click(object sender, EventArgs e) {
            try {
                string packID = EntityFirstApv.ID;
                string restypeid = "ZLRZZS";

                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK) {
                    string path = dlg.FileName;
                    string fileName = dlg.SafeFileName;//文件名，包含扩展名
                    string extName = System.IO.Path.GetExtension(path);

                    //判断是否有这个目录     
                    string dir = Application.StartupPath + "\\ImgFiles";
                    if (!System.IO.Directory.Exists(dir))       //不存在这个文件夹  
                    {
                        System.IO.Directory.CreateDirectory(dir);
                    }

                    string newFileName = packID + "_" + restypeid + extName;
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + newFileName;
                    int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(packID), restypeid));

                    //判断是否被插入过数据的文件和数据库内容
                    if (System.IO.File.Exists(newPath) && count > 0) {//如果存在同名文件     
                        if (!CommonUtil.ShowQuestion("该供应商质量认证证书已存在，是否以新的供应商质量认证证书替换之前的供应商质量认证证书？")) {
                            return;
                        } else {
                            System.IO.File.Delete(newPath);
                            chkInfoService.DeleteImg(packID, restypeid);
                        }
                    } else if (System.IO.File.Exists(newPath) || count > 0) {
                        if (!CommonUtil.ShowQuestion("该供应商质量认证证书由于人为原因或者突发情况造成文件信息丢失，是否清除原供应商质量认证证书信息？")) {
                            return;
                        } else {
                            if (System.IO.File.Exists(newPath)) {
                                System.IO.File.Delete(newPath);
                            }
                            if (count > 0) {
                                chkInfoService.DeleteImg(packID, restypeid);
                            }
                        }
                    }
                    //复制到程序指定图片存储路径
                    System.IO.File.Copy(path, newPath);

                    JXC_S_ImgFiles item = new JXC_S_ImgFiles();
                    item.OrdID = packID;
                    item.Type = restypeid;
                    item.FileName = newFileName;
                    chkInfoService.AddImgFile(item);
                    lblBQltyNo.Text = "图片已上传";
                    CommonUtil.ShowInformation("供应商质量认证证书上传成功！");
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "上传供应商质量认证证书失败", ex, true);
            }
        }


        /// <summary>
        /// Viewer for type "ZLRZZS", wired to btnViewBQltyNo.
        /// </summary>
        private void btnViewBQltyNo_Click(object sender, EventArgs e) {
            try {
                int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "ZLRZZS"));
                if (!(count > 0)) {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有该供应商质量认证证书原件！");
                } else {
                    JXC_S_ImgFiles img = chkInfoService.GetImgList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "ZLRZZS"), "")[0];

                    string path = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                    //启动设置类    
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    startInfo.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    startInfo.FileName = path;

                    try {
                        System.Diagnostics.Process.Start(startInfo);
                    } catch (System.ComponentModel.Win32Exception ex) {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "加载供应商质量认证证书失败！", ex, true);
            }
        }

        /// <summary>
        /// Same upload steps with type code "YBNSRSQRZB". Success updates lblTaxPayer.
        /// </summary>
        private void btnUploadTaxPayer_Click(object sender, EventArgs e) {
            try {
                string packID = EntityFirstApv.ID;
                string restypeid = "YBNSRSQRZB";

                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK) {
                    string path = dlg.FileName;
                    string fileName = dlg.SafeFileName;//文件名，包含扩展名
                    string extName = System.IO.Path.GetExtension(path);

                    //判断是否有这个目录     
                    string dir = Application.StartupPath + "\\ImgFiles";
                    if (!System.IO.Directory.Exists(dir))       //不存在这个文件夹  
                    {
                        System.IO.Directory.CreateDirectory(dir);
                    }

                    string newFileName = packID + "_" + restypeid + extName;
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + newFileName;
                    int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(packID), restypeid));

                    //判断是否被插入过数据的文件和数据库内容
                    if (System.IO.File.Exists(newPath) && count > 0) {//如果存在同名文件     
                        if (!CommonUtil.ShowQuestion("该供应商一般纳税人申请认定表已存在，是否以新的供应商一般纳税人申请认定表替换之前的供应商一般纳税人申请认定表？")) {
                            return;
                        } else {
                            System.IO.File.Delete(newPath);
                            chkInfoService.DeleteImg(packID, restypeid);
                        }
                    } else if (System.IO.File.Exists(newPath) || count > 0) {
                        if (!CommonUtil.ShowQuestion("该供应商一般纳税人申请认定表由于人为原因或者突发情况造成文件信息丢失，是否清除原供应商一般纳税人申请认定表信息？")) {
                            return;
                        } else {
                            if (System.IO.File.Exists(newPath)) {
                                System.IO.File.Delete(newPath);
                            }
                            if (count > 0) {
                                chkInfoService.DeleteImg(packID, restypeid);
                            }
                        }
                    }
                    //复制到程序指定图片存储路径
                    System.IO.File.Copy(path, newPath);

                    JXC_S_ImgFiles item = new JXC_S_ImgFiles();
                    item.OrdID = packID;
                    item.Type = restypeid;
                    item.FileName = newFileName;
                    chkInfoService.AddImgFile(item);
                    lblTaxPayer.Text = "图片已上传";
                    CommonUtil.ShowInformation("供应商一般纳税人申请认定表书上传成功！");
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "上传供应商一般纳税人申请认定表失败", ex, true);
            }
        }

        /// <summary>
        /// Viewer for type "YBNSRSQRZB", wired to btnViewTaxPayer.
        /// </summary>
        private void btnViewTaxPayer_Click(object sender, EventArgs e) {
            try {
                int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "YBNSRSQRZB"));
                if (!(count > 0)) {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有该供应商一般纳税人申请认证表！");
                } else {
                    JXC_S_ImgFiles img = chkInfoService.GetImgList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "YBNSRSQRZB"), "")[0];

                    string path = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                    //启动设置类    
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    startInfo.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    startInfo.FileName = path;

                    try {
                        System.Diagnostics.Process.Start(startInfo);
                    } catch (System.ComponentModel.Win32Exception ex) {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "加载供应商一般纳税人申请认证表失败！", ex, true);
            }
        }

        /// <summary>
        /// Same upload steps with type code "ZZJGDMZ". Success updates lblBOrgDeptNo.
        /// </summary>
        private void btnUploadBOrgDeptNo_Click(object sender, EventArgs e) {
            try {
                string packID = EntityFirstApv.ID;
                string restypeid = "ZZJGDMZ";

                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK) {
                    string path = dlg.FileName;
                    string fileName = dlg.SafeFileName;//文件名，包含扩展名
                    string extName = System.IO.Path.GetExtension(path);

                    //判断是否有这个目录     
                    string dir = Application.StartupPath + "\\ImgFiles";
                    if (!System.IO.Directory.Exists(dir))       //不存在这个文件夹  
                    {
                        System.IO.Directory.CreateDirectory(dir);
                    }

                    string newFileName = packID + "_" + restypeid + extName;
                    string newPath = Application.StartupPath + "\\ImgFiles\\" + newFileName;
                    int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(packID), restypeid));

                    //判断是否被插入过数据的文件和数据库内容
                    if (System.IO.File.Exists(newPath) && count > 0) {//如果存在同名文件     
                        if (!CommonUtil.ShowQuestion("该供应商组织机构代码证已存在，是否以新的供应商组织机构代码证替换之前的供应商组织机构代码证？")) {
                            return;
                        } else {
                            System.IO.File.Delete(newPath);
                            chkInfoService.DeleteImg(packID, restypeid);
                        }
                    } else if (System.IO.File.Exists(newPath) || count > 0) {
                        if (!CommonUtil.ShowQuestion("该供应商组织机构代码证由于人为原因或者突发情况造成文件信息丢失，是否清除原供应商组织机构代码证信息？")) {
                            return;
                        } else {
                            if (System.IO.File.Exists(newPath)) {
                                System.IO.File.Delete(newPath);
                            }
                            if (count > 0) {
                                chkInfoService.DeleteImg(packID, restypeid);
                            }
                        }
                    }
                    //复制到程序指定图片存储路径
                    System.IO.File.Copy(path, newPath);

                    JXC_S_ImgFiles item = new JXC_S_ImgFiles();
                    item.OrdID = packID;
                    item.Type = restypeid;
                    item.FileName = newFileName;
                    chkInfoService.AddImgFile(item);
                    lblBOrgDeptNo.Text = "图片已上传";
                    CommonUtil.ShowInformation("供应商组织机构代码证上传成功！");
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "上传供应商组织机构代码证失败", ex, true);
            }
        }

        /// <summary>
        /// Viewer for type "ZZJGDMZ", wired to btnViewBOrgDeptNo.
        /// </summary>
        private void btnViewBOrgDeptNo_Click(object sender, EventArgs e) {
            try {
                int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "ZZJGDMZ"));
                if (!(count > 0)) {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有该供应商组织机构代码证！");
                } else {
                    JXC_S_ImgFiles img = chkInfoService.GetImgList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "ZZJGDMZ"), "")[0];

                    string path = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                    //启动设置类    
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    startInfo.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    startInfo.FileName = path;

                    try {
                        System.Diagnostics.Process.Start(startInfo);
                    } catch (System.ComponentModel.Win32Exception ex) {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "加载供应商组织机构代码证失败！", ex, true);
            }
        }
        /// <summary>
        /// Viewer for type "FRWTS", wired to btnshowBLegalAttorney. No upload handler in this form
        /// uses this code.
        /// </summary>
        private void btnshowBLegalAttorney_Click(object sender, EventArgs e) {
            try {
                int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "FRWTS"));
                if (!(count > 0)) {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有该供应商法人委托书！");
                } else {
                    JXC_S_ImgFiles img = chkInfoService.GetImgList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "FRWTS"), "")[0];

                    string path = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                    //启动设置类    
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    startInfo.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    startInfo.FileName = path;

                    try {
                        System.Diagnostics.Process.Start(startInfo);
                    } catch (System.ComponentModel.Win32Exception ex) {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "加载供应商法人委托书失败！", ex, true);
            }
        }

        /// <summary>
        /// Viewer for type "FRWTRSFZFYJ", wired to btnshowBIDNum. Its status label is set only by
        /// SetPicExists.
        /// </summary>
        private void btnshowBIDNum_Click(object sender, EventArgs e) {
            try {
                int count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "FRWTRSFZFYJ"));
                if (!(count > 0)) {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("没有该供应商法人委托人身份证复印件！");
                } else {
                    JXC_S_ImgFiles img = chkInfoService.GetImgList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "FRWTRSFZFYJ"), "")[0];

                    string path = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                    //启动设置类    
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    startInfo.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    startInfo.FileName = path;

                    try {
                        System.Diagnostics.Process.Start(startInfo);
                    } catch (System.ComponentModel.Win32Exception ex) {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "文件打开失败！", ex, true);
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.EnterpriseApv", "加载供应商法人委托人身份证复印件失败！", ex, true);
            }
        }
        /**
         * 绑定窗体
         * */
        private void BindFrm() {
            // Supplier master fields are shown for every OperType. An empty or null ID gives a
            // blank code box.
            txtBCode3.Text = string.IsNullOrEmpty(EntityFirstApv.ID) ? null : EntityFirstApv.ID.ToString();
            txtBCompName.Text = EntityFirstApv.SupplierName;
            // Joins the two address parts with no separator, so "A" and "B" show as "AB", and a
            // null part adds nothing.
            txtBRegAddr.Text = EntityFirstApv.Address + EntityFirstApv.FullAddress;
            txtBPhoneFax.Text = EntityFirstApv.Telephone;
            txtBBank.Text = EntityFirstApv.Bank;
            txtBBankAccount.Text = EntityFirstApv.BankAccount;
            txtBBusLink.Text = EntityFirstApv.ContactPerson;
            txtBRx.Text = EntityFirstApv.RX;
            txtBOpenBankName.Text = EntityFirstApv.OpenBankName;
            txtBBusNo.Text = EntityFirstApv.BusinessLicenseCode;
            // The helper gets both the stored date and the target picker. Its result goes straight
            // into Value, which throws if it falls outside that picker's MinDate to MaxDate range.
            dtBBusPeriod.Value = CommonHandle.GetValidDTime(EntityFirstApv.BusinessLicenseValidity, dtBBusPeriod);
            txtBLicenceNo.Text = EntityFirstApv.DrupLicenseCode;
            dtBLicencePeriod.Value = CommonHandle.GetValidDTime(EntityFirstApv.LicenseValidity, dtBLicencePeriod);

            txtBTaxNo.Text = EntityFirstApv.TaxCode;
            txtBQltyNo.Text = EntityFirstApv.CertificationCode;
            dtBQltyDate.Value = CommonHandle.GetValidDTime(EntityFirstApv.CertificationDate, dtBQltyDate);
            dtBQltyPeriodTo.Value = CommonHandle.GetValidDTime(EntityFirstApv.CertificationValidity, dtBQltyPeriodTo);
            txtBOrgDeptNo.Text = EntityFirstApv.OrgDeptNo;
            dtBOrgDeptNovalidity.Value = CommonHandle.GetValidDTime(EntityFirstApv.OrgDeptNovalidity, dtBOrgDeptNovalidity);
            // An already audited record opens locked, the same way the form ends after a
            // successful audit.
            if (EntityFirstApv.ChkState) {
                this.btnAudit.Enabled = false;
                this.btnAudit.Text = "已审核";
                btnBSave.Enabled = false;
                plAgeeval.Enabled = false;
                SetState();
            }

            // Runs ten image-count queries to refresh every uploaded or not-uploaded status label.
            SetPicExists();
            // A new record (OperType 0) skips the approval section, so the reporter, signers,
            // opinions and dates keep their defaults.
            if (this.OperType != 0) {
                txtBRptDept.Text = EntityFirstApv.RptDept;
                txtBRptPerson.Text = EntityFirstApv.RptPerson;
                dtBRptDate.Value = CommonHandle.GetValidDTime(EntityFirstApv.RptDate, dtBRptDate);
                txtBLegaler.Text = EntityFirstApv.Legaler;
                txtBIDNum.Text = EntityFirstApv.IDNum;
                // An empty stored value maps back to the "请选择" placeholder, the reverse of the
                // mapping in BindEntity.
                cmbBOperType.Text = string.IsNullOrEmpty(EntityFirstApv.OperType) ? "请选择" : EntityFirstApv.OperType;
                txtBJobCard.Text = EntityFirstApv.JobCard;
                // The read-only pass box shows IsFirstApvTable, which the audit handler sets to
                // true.
                chkBChkPass.Checked = EntityFirstApv.IsFirstApvTable;
                txtBGSPGMP.Text = EntityFirstApv.GSPCertify;
                chkBPassGMP.Checked = EntityFirstApv.IsPostGMP;
                chkBPassGSP.Checked = EntityFirstApv.IsPostGsp;
                txtBBusViews.Text = EntityFirstApv.BusinessViews;
                cmbBBusRsn.Text = string.IsNullOrEmpty(EntityFirstApv.BusinessManager) ? "请选择" : EntityFirstApv.BusinessManager;
                dtBBusSureDate.Value = CommonHandle.GetValidDTime(EntityFirstApv.BusinessReportDate, dtBBusSureDate);
                txtBQltyViews.Text = EntityFirstApv.QualityCredit;
                cmbBQltyRsn.Text = string.IsNullOrEmpty(EntityFirstApv.QualityCreditPerson) ? "请选择" : EntityFirstApv.QualityCreditPerson;
                dtBQltySureDate.Value = CommonHandle.GetValidDTime(EntityFirstApv.QualityCreditDate, dtBQltySureDate);
                txtBQltyChkViews.Text = EntityFirstApv.QualityAudit;
                cmbBQltyChkRsn.Text = string.IsNullOrEmpty(EntityFirstApv.QualityAuditPerson) ? "请选择" : EntityFirstApv.QualityAuditPerson;
                dtBQltyChkSureDate.Value = CommonHandle.GetValidDTime(EntityFirstApv.QualityAuditDate, dtBQltyChkSureDate);
                txtBManagerViews.Text = EntityFirstApv.ManagerViews;
                cmbBManagerRsn.Text = string.IsNullOrEmpty(EntityFirstApv.ManagerPerson) ? "请选择" : EntityFirstApv.ManagerPerson;
                dtBManagerSureDate.Value = CommonHandle.GetValidDTime(EntityFirstApv.ManagerDate, dtBManagerSureDate);
                // Chooses one of the two grouped radio buttons; checking one clears the other.
                if (EntityFirstApv.IsAgreeVal) {
                    RdAgreeVal.Checked = true;
                } else {
                    RdNoAgreeVal.Checked = true;
                }
            }
        }
        /// <summary>
        /// For each of ten document type codes, queries the stored image count for this supplier.
        /// The matching label shows "图片未上传" for zero and "图片已上传" otherwise.
        /// </summary>
        private void SetPicExists() {
            int count;
            count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "SWDJH"));
            if (!(count > 0)) {
                lblBTaxNo.Text = "图片未上传";
            } else {
                lblBTaxNo.Text = "图片已上传";
            }
            count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "ZLRZZS"));
            if (!(count > 0)) {
                lblBQltyNo.Text = "图片未上传";
            } else {
                lblBQltyNo.Text = "图片已上传";
            }
            count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "GYSYZ"));
            if (!(count > 0)) {
                lblSample.Text = "图片未上传";
            } else {
                lblSample.Text = "图片已上传";
            }
            count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "GYSYP"));
            if (!(count > 0)) {
                lblProof.Text = "图片未上传";
            } else {
                lblProof.Text = "图片已上传";
            }
            count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "YBNSRSQRZB"));
            if (!(count > 0)) {
                lblTaxPayer.Text = "图片未上传";
            } else {
                lblTaxPayer.Text = "图片已上传";
            }
            count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "ZZJGDMZ"));
            if (!(count > 0)) {
                lblBOrgDeptNo.Text = "图片未上传";
            } else {
                lblBOrgDeptNo.Text = "图片已上传";
            }
            count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "GSYYZZZ"));
            if (!(count > 0)) {
                lblBBusNo.Text = "图片未上传";
            } else {
                lblBBusNo.Text = "图片已上传";
            }
            count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "GYSXKZ"));
            if (!(count > 0)) {
                lblBLicenceNo.Text = "图片未上传";
            } else {
                lblBLicenceNo.Text = "图片已上传";
            }
            count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "FRWTS"));
            if (!(count > 0)) {
                lblBLegalAttorney.Text = "图片未上传";
            } else {
                lblBLegalAttorney.Text = "图片已上传";
            }
            count = chkInfoService.GetImgCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(EntityFirstApv.ID), "FRWTRSFZFYJ"));
            if (!(count > 0)) {
                lblBIDNum.Text = "图片未上传";
            } else {
                lblBIDNum.Text = "图片已上传";
            }
        }

        /// <summary>
        /// Copies only the user-editable approval fields back into the entity. The read-only
        /// supplier master fields shown by BindFrm are not written back.
        /// </summary>
        private void BindEntity() {
            EntityFirstApv.RptDept = txtBRptDept.Text;
            EntityFirstApv.RptPerson = txtBRptPerson.Text;
            EntityFirstApv.RptDate = dtBRptDate.Value;
            EntityFirstApv.Legaler = txtBLegaler.Text;
            // "请选择" becomes an empty string here and in the four signer lines below. That is the
            // value the audit check treats as not signed.
            EntityFirstApv.OperType = cmbBOperType.Text == "请选择" ? string.Empty : cmbBOperType.Text;
            EntityFirstApv.JobCard = txtBJobCard.Text;
            EntityFirstApv.IDNum = txtBIDNum.Text;
            EntityFirstApv.GSPCertify = txtBGSPGMP.Text;
            EntityFirstApv.IsPostGMP = chkBPassGMP.Checked;
            EntityFirstApv.IsPostGsp = chkBPassGSP.Checked;
            EntityFirstApv.BusinessViews = txtBBusViews.Text;
            EntityFirstApv.BusinessManager = cmbBBusRsn.Text == "请选择" ? string.Empty : cmbBBusRsn.Text;
            EntityFirstApv.BusinessReportDate = dtBBusSureDate.Value;
            EntityFirstApv.QualityCredit = txtBQltyViews.Text;
            EntityFirstApv.QualityCreditPerson = cmbBQltyRsn.Text == "请选择" ? string.Empty : cmbBQltyRsn.Text;
            EntityFirstApv.QualityCreditDate = dtBQltySureDate.Value;
            EntityFirstApv.QualityAudit = txtBQltyChkViews.Text;
            EntityFirstApv.QualityAuditPerson = cmbBQltyChkRsn.Text == "请选择" ? string.Empty : cmbBQltyChkRsn.Text;
            EntityFirstApv.QualityAuditDate = dtBQltyChkSureDate.Value;
            EntityFirstApv.ManagerViews = txtBManagerViews.Text;
            EntityFirstApv.ManagerPerson = cmbBManagerRsn.Text == "请选择" ? string.Empty : cmbBManagerRsn.Text;
            EntityFirstApv.ManagerDate = dtBManagerSureDate.Value;
            // Any state other than "not agree" checked, including neither button checked, stores
            // agreement.
            if (RdNoAgreeVal.Checked) {
                EntityFirstApv.IsAgreeVal = false;
            } else {
                EntityFirstApv.IsAgreeVal = true;
            }
            // The editor is recorded only for OperType 1, and only when a user is logged in. Adds
            // and views leave these fields untouched.
            if (this.OperType == 1) {
                if (Global.GetInstance().UserInfo != null) {
                    EntityFirstApv.EditUserID = Global.GetInstance().UserInfo.ID;
                    EntityFirstApv.EditUserName = Global.GetInstance().UserInfo.UserName;
                }
            }
        }
        /// <summary>
        /// 状态设置
        /// </summary>
        private void SetState() {
            // Passes false for all four opinion tabs. Load calls this before the permission checks
            // reopen tabs, and the audit and ChkState paths call it to lock them again.
            Evsatra.Base.Utility.CommonUtil.SetContainerReadEable(this.tpBusViews, false);
            Evsatra.Base.Utility.CommonUtil.SetContainerReadEable(this.tpQlty, false);
            Evsatra.Base.Utility.CommonUtil.SetContainerReadEable(this.tpQltyDeptViews, false);
            Evsatra.Base.Utility.CommonUtil.SetContainerReadEable(this.tpManagerViews, false);
        }
        /// <summary>
        /// Picks the signer list for one combo box. With no permission code it returns all users.
        /// With a code it returns only the current user when IsControlApvMan is set, and otherwise
        /// the users holding that permission.
        /// </summary>
        private List<ComboBoxItem> BindRsn(string PermissionCode) {
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            ComboBoxItemService itemService = new ComboBoxItemService();
            if (!string.IsNullOrEmpty(PermissionCode)) {
                //需要控制绑定的人是本人
                if (Global.GetInstance().IsControlApvMan) {
                    // The filter compares the ID column with the logged-in user's ID, so the list
                    // holds at most that one user.
                    string strW = string.Format(" ID='{0}' ", Global.GetInstance().UserInfo.ID);
                    list = itemService.GetUserList(0, strW);
                } else {
                    list = itemService.GetPerUserList(0, PermissionCode);
                }

            } else {
                list = itemService.GetUserList(0);
            }

            return list;
        }

        /// <summary>
        /// When a signer is already stored, the full user list is used so that name can still be
        /// shown. When it is empty, the list is limited by that signer's permission code. The
        /// quality-credit signer always gets the full list.
        /// </summary>
        private void BindCmb() {
            if (string.IsNullOrEmpty(EntityFirstApv.BusinessManager)) {
                cmbBBusRsn.DataSource = BindRsn("030403");
            } else {
                cmbBBusRsn.DataSource = BindRsn("");
            }
            // DisplayMember and ValueMember map to the Text and Value properties of ComboBoxItem.
            // BindFrm and BindEntity work with the displayed Text.
            cmbBBusRsn.DisplayMember = "Text";
            cmbBBusRsn.ValueMember = "Value";

            if (string.IsNullOrEmpty(EntityFirstApv.ManagerPerson)) {
                cmbBManagerRsn.DataSource = BindRsn("030405");
            } else {
                cmbBManagerRsn.DataSource = BindRsn("");
            }
            cmbBManagerRsn.DisplayMember = "Text";
            cmbBManagerRsn.ValueMember = "Value";

            if (string.IsNullOrEmpty(EntityFirstApv.QualityAuditPerson)) {
                cmbBQltyChkRsn.DataSource = BindRsn("030404");
            } else {
                cmbBQltyChkRsn.DataSource = BindRsn("");
            }
            cmbBQltyChkRsn.DisplayMember = "Text";
            cmbBQltyChkRsn.ValueMember = "Value";
            cmbBQltyRsn.DataSource = BindRsn("");
            cmbBQltyRsn.DisplayMember = "Text";
            cmbBQltyRsn.ValueMember = "Value";
        }
        /// <summary>
        /// Assigns empty text to the four signing-date pickers and the report-date picker.
        /// </summary>
        private void DateValid() {
            dtBBusSureDate.Text = string.Empty;
            dtBManagerSureDate.Text = string.Empty;
            dtBQltyChkSureDate.Text = string.Empty;
            dtBQltySureDate.Text = string.Empty;
            dtBRptDate.Text = string.Empty;
        }
        /// <summary>
        /// Enables or disables every child of the base-info panel except those whose name starts
        /// with "pan", "pnl" or "lab", compared in lower case. For example, "labelBase1" and
        /// "labRx" are skipped, while "txtBRx" is changed. It then changes the opinion-tab controls
        /// one by one.
        /// </summary>
        private void ControlEnabled(bool EnableFlag) {
            for (int i = 0; i < this.pnlB_BaseInfo.Controls.Count; i++) {
                Control c = pnlB_BaseInfo.Controls[i];
                // Substring(0, 3) needs names of at least three characters. Every control placed
                // in pnlB_BaseInfo by the designer meets this.
                string prefix = c.Name.Substring(0, 3).ToLower();
                if (prefix != "pan" && prefix != "pnl" && prefix != "lab") {
                    c.Enabled = EnableFlag;
                    // The background is set to white whether the control is being enabled or
                    // disabled.
                    c.BackColor = Color.White;
                }
            }
            btnBBusView.Enabled = EnableFlag;
            btnBLicenceView.Enabled = EnableFlag;
            txtBGSPGMP.Enabled = EnableFlag;
            chkBPassGMP.Enabled = EnableFlag;
            chkBPassGSP.Enabled = EnableFlag;
            cmbBBusRsn.Enabled = EnableFlag;
            dtBBusSureDate.Enabled = EnableFlag;
            txtBBusViews.Enabled = EnableFlag;
            txtBQltyViews.Enabled = EnableFlag;
            cmbBQltyRsn.Enabled = EnableFlag;
            dtBQltySureDate.Enabled = EnableFlag;
            txtBQltyChkViews.Enabled = EnableFlag;
            cmbBQltyChkRsn.Enabled = EnableFlag;
            dtBQltyChkSureDate.Enabled = EnableFlag;
            txtBManagerViews.Enabled = EnableFlag;
            cmbBManagerRsn.Enabled = EnableFlag;
            dtBManagerSureDate.Enabled = EnableFlag;
        }

        /// <summary>
        /// In view mode, disables the tab control's contents again each time the user switches
        /// tabs.
        /// </summary>
        private void tabControlBase1_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.OperType == 2) {
                StyleSet.ControlEnabled(false, this.tabControlBase1);
            }
        }

        /// <summary>
        /// When password checks are on and a real signer (index above 0, past the placeholder)
        /// other than the logged-in user is chosen, that signer must confirm through frmAutPwd. For
        /// example, user A picking user B opens the dialog for B. A refusal puts back the stored
        /// signer, or the placeholder.
        /// </summary>
        private void cmbBBusRsn_SelectionChangeCommitted(object sender, EventArgs e) {
            if (Global.GetInstance().IsAutPwd) {
                if (cmbBBusRsn.SelectedIndex > 0) {
                    if (cmbBBusRsn.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim()) {
                        // The name is trimmed both for the comparison above and for the dialog, so
                        // stray spaces in a display name do not force or skip the check.
                        DialogResult result = new Common.UserDataCrl.AutPwd.frmAutPwd() { UserName = cmbBBusRsn.Text.Trim() }.ShowDialog();
                        if (result == DialogResult.OK) {
                            CommonUtil.ShowInformation("验证通过!");
                        } else {
                            cmbBBusRsn.Text = string.IsNullOrEmpty(EntityFirstApv.BusinessManager) ? "请选择" : EntityFirstApv.BusinessManager;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same confirmation rule for the quality-credit signer. On refusal it reverts to
        /// QualityCreditPerson.
        /// </summary>
        private void cmbBQltyRsn_SelectionChangeCommitted(object sender, EventArgs e) {
            if (Global.GetInstance().IsAutPwd) {
                if (cmbBQltyRsn.SelectedIndex > 0) {
                    if (cmbBQltyRsn.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim()) {
                        DialogResult result = new Common.UserDataCrl.AutPwd.frmAutPwd() { UserName = cmbBQltyRsn.Text.Trim() }.ShowDialog();
                        if (result == DialogResult.OK) {
                            CommonUtil.ShowInformation("验证通过!");
                        } else {
                            cmbBQltyRsn.Text = string.IsNullOrEmpty(EntityFirstApv.QualityCreditPerson) ? "请选择" : EntityFirstApv.QualityCreditPerson;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same confirmation rule for the quality-manager signer. On refusal it reverts to
        /// QualityAuditPerson.
        /// </summary>
        private void cmbBQltyChkRsn_SelectionChangeCommitted(object sender, EventArgs e) {
            if (Global.GetInstance().IsAutPwd) {
                if (cmbBQltyChkRsn.SelectedIndex > 0) {
                    if (cmbBQltyChkRsn.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim()) {
                        DialogResult result = new Common.UserDataCrl.AutPwd.frmAutPwd() { UserName = cmbBQltyChkRsn.Text.Trim() }.ShowDialog();
                        if (result == DialogResult.OK) {
                            CommonUtil.ShowInformation("验证通过!");
                        } else {
                            cmbBQltyChkRsn.Text = string.IsNullOrEmpty(EntityFirstApv.QualityAuditPerson) ? "请选择" : EntityFirstApv.QualityAuditPerson;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same confirmation rule for the general-manager signer. On refusal it reverts to
        /// ManagerPerson.
        /// </summary>
        private void cmbBManagerRsn_SelectionChangeCommitted(object sender, EventArgs e) {
            if (Global.GetInstance().IsAutPwd) {
                if (cmbBManagerRsn.SelectedIndex > 0) {
                    if (cmbBManagerRsn.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim()) {
                        DialogResult result = new Common.UserDataCrl.AutPwd.frmAutPwd() { UserName = cmbBManagerRsn.Text.Trim() }.ShowDialog();
                        if (result == DialogResult.OK) {
                            CommonUtil.ShowInformation("验证通过!");
                        } else {
                            cmbBManagerRsn.Text = string.IsNullOrEmpty(EntityFirstApv.ManagerPerson) ? "请选择" : EntityFirstApv.ManagerPerson;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        private static string EscapeSql(string value) {
            // Doubles each single quote so the value fits inside the quoted filter literals used
            // above, for example "O'Neil" becomes "O''Neil". Null stays null, which string.Format
            // writes as empty text, giving OrdID=''.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        /// <summary>
        /// Has an empty body, so any click routed to it does nothing.
        /// </summary>
        private void btnUploadProof_Click_1(object sender, EventArgs e) {

        }

    }
}
