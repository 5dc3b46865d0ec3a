/*
 * Drives registration and editing of the single local enterprise record behind a set of form
 * fields. The constructor fetches a shared registration code from a dictionary API.
 * UcCorpInfoAllEditLoad binds the area pickers and the two staff lists. It then either fills the
 * form from the first local record or, when there is none, prepares a fresh registration, for some
 * client names by reading the corp code from a key. A new registration goes in order: SMS code to
 * the user's mobile (btnYanZ_Click), then a mobile-code check plus an SMS to the chosen service
 * contact (btnServiceYanZ_Click), then btnTest_Click. btnTest_Click validates, registers remotely,
 * writes a local file and record, and opens frmTN2, whose save button runs btnSave_Click. Shared
 * state includes corpId, timeLast with timer1, generalRegQCode and the frmTN2 instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using Newtonsoft.Json;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.WebServHelper;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Global = Evsatra.Common.SysCommon.Global;
using Secret = Evsatra.Base.Utility.Secret;
using EvsaTra.Base.Busi.Api.PurchasePlan;
using EvsaTra.Base.Busi.Api.Sms;
using EvsaTra.Base.Busi.Api.ElralorServer;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Elralor.Data.Sync.Client.Utility;

namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    public partial class UcCorpInfoAllEdit : UserControl
    {
        /// <summary>
        /// Host window of the first step; it must be set before UcCorpInfoAllEditLoad, which hands
        /// it to frmTN2, and before registering or saving, which hide it or set its DialogResult.
        /// </summary>
        public frmCorpInfoT1 frmT1 { get; set; }

        /// <summary>
        /// Second-step form, created once with this control; Load wires its save button to
        /// btnSave_Click, and GetRx/BindRx on its inner control carry the product selection in and
        /// out of the record.
        /// </summary>
        private frmCorpInfoTN2 frmTN2 = new frmCorpInfoTN2();
        /// <summary>
        /// Local enterprise table access; GetCount("") is used throughout to choose between adding
        /// a first record and updating the existing one.
        /// </summary>
        readonly JXC_S_CorpInfoService cinfo = new JXC_S_CorpInfoService();
        /// <summary>
        /// ID of the enterprise record being edited: filled from the first local record in
        /// BindModelToForm, from the downloaded model in btnAlreadyRegist_Click, or from the new
        /// corp code in btnTest_Click, and copied into model.ID by GetModelFromFrm.
        /// </summary>
        private string corpId = "";
        /// <summary>
        /// 注册号是否生成
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Sent as the "appkey" header on every SMS send and validate request.
        /// </summary>
        private string appkey = "YOUR_APP_KEY";
        /// <summary>
        /// Concatenated with the timestamp string and MD5-hashed to build the "token" header of SMS
        /// requests; it is never sent on its own.
        /// </summary>
        private string appsert = "YOUR_APP_SECRET";
        /// <summary>
        /// Seconds left on the resend countdown; reset to 60 by a successful send and decremented
        /// once per timer1 tick.
        /// </summary>
        private int timeLast = 60;
        /// <summary>
        /// 远程注册验证码
        /// </summary>
        readonly string generalRegQCode = string.Empty;
        /// <summary>
        /// Set true only after the mobile SMS code passes in btnServiceYanZ_Click.
        /// </summary>
        private bool IsCheckValidateCode = false;
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UcCorpInfoAllEdit()
        {
            // Must run first: ucAreaS and every other control used below are created inside
            // InitializeComponent.
            InitializeComponent();

            // 208–210 continue the 204–207 numbering of the enterprise-info text boxes and come
            // just before the 211 of txtAdress, so the three area combos sit between them in that
            // numbering.
            ucAreaS.cmbBProvince.TabIndex = 208;
            ucAreaS.cmbBCity.TabIndex = 209;
            ucAreaS.cmbBArea.TabIndex = 210;

            #region 获取远程验证
            //获取字典数据，远程验证信息
            try
            {
                // Filled by GetDicData; stays null when the call fails, which the null-conditional
                // checks below allow for.
                BackResult<List<DicData>> res1;
                // Accepted only when the call succeeds and returns at least one entry; the value
                // of the first entry becomes the shared code.
                if (ApiElralorServer.GetDicData("GeneralRegQCode", out res1) && res1?.Data != null && res1?.Data.Count > 0)
                {
                    // The only assignment of this readonly field; CheckQCode and CheckServiceQCode
                    // accept it in place of a server-validated SMS code, and
                    // btnAlreadyRegist_Click passes it to the download dialog.
                    generalRegQCode = res1.Data[0].Value;
                }
                else
                {
                    // Failure is only logged (last argument false), and generalRegQCode stays
                    // empty; the code checks ignore an empty value, so every code must then be
                    // validated by the SMS server.
                    Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.SysManage.MySqlTool.frmEnterPwd.cs", "字典数据接口读取失败，无法获取远程验证码！", null, false);
                }
            }
            catch (Exception e)
            {
                // An exception is treated like a failed call: it is logged and the control still
                // builds, just without the shared code.
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.SysManage.MySqlTool.frmEnterPwd.cs", "字典数据接口读取失败，无法获取远程验证码！", e, false);    //记录错误日志，不影响功能使用。仅仅取不到验证码。
            }
            #endregion
        }
        #endregion

        #region method
        /// <summary>
        /// 加载
        /// </summary>
        public void UcCorpInfoAllEditLoad(bool showOnly = false)
        {
            // Puts the cursor in the service-code box.
            txtTestName.Focus();
            // Seeds the hidden type-name box with the first radio's label; BindModelToForm later
            // compares the stored type name with "连锁" to choose which radio to check.
            this.txtBTypeName.Text = this.radioBType1.Text;

            // Gives the second-step form the same host window so it can act on the first step.
            this.frmTN2.FrmT1 = frmT1;

            (frmTN2.ucCorpInfoThreeEditN21.btnSave as Button).Click += btnSave_Click;

            // The area selector is reset and its three lists bound in province, city, area order
            // before any record is loaded into the form.
            ucAreaS.lx = 0;
            ucAreaS.BindProvince();
            ucAreaS.BindCity(null);
            ucAreaS.BindArea(null);
            if (Evsatra.Common.SysCommon.GlobalConst.GetInstance().wjstate == "1")//药监局状态
            {
            }
            #region 获取业务经理、客服
            // Any failure in this block is swallowed, leaving both staff combos unbound while
            // loading continues.
            try
            {
                // The list comes back as a wrapped result whose ResultCode and Data are checked
                // before use.
                BackResult<List<Evsatra.Busi.Entity.ElralorSysUser>> resElralorSysUser;
                if (ApiElralorServer.GetSysElralorUser(out resElralorSysUser))
                {
                    // Only a ResultCode of "200" with non-null Data fills the combos; any other
                    // reply leaves them empty.
                    if (resElralorSysUser != null && resElralorSysUser.ResultCode == "200" && resElralorSysUser.Data != null)
                    {
                        //业务经理
                        List<ElralorSysUser> ywbm = new List<ElralorSysUser>();
                        // Users with UserType 1 feed the business-manager combo. The shown
                        // DisplayName text is later split on '-' in the form "name-phone", so the
                        // part after the dash is treated as the phone number.
                        ywbm.AddRange(resElralorSysUser.Data.Where((a) => { return a.UserType == 1; }));
                        this.cmbYwfzr.DataSource = ywbm;
                        this.cmbYwfzr.DisplayMember = "DisplayName";
                        this.cmbYwfzr.ValueMember = "Id";

                        //专属客服
                        List<ElralorSysUser> ssbm = new List<ElralorSysUser>();
                        // Users with UserType 2 feed the service-contact combo; its text is split
                        // the same way by CheckServiceQCode and btnServiceYanZ_Click to find the
                        // phone that receives the service code.
                        ssbm.AddRange(resElralorSysUser.Data.Where((a) => { return a.UserType == 2; }));
                        this.cmbSsfzr.DataSource = ssbm;
                        this.cmbSsfzr.DisplayMember = "DisplayName";
                        this.cmbSsfzr.ValueMember = "Id";
                    }
                }
            }
            catch { }
            #endregion

            #region 以前逻辑
            // Number of local enterprise records: 0 means a fresh registration, and 1 or more
            // means the form is filled from the first stored record.
            int k = cinfo.GetCount("");//判断是否已经有企业信息
            if (k == 0)
            {
                status();
                if (Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName == "51000000" ||
                    Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName == "32010000" ||
                    Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName == "11000000" ||
                    Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName == "52000000" ||
                    Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName == "GSCP" ||
                    Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName == "HNCP" ||
                    Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName == "64000000" ||
                    Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName == "GXCP" ||
                    Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName == "22000000"
                    || Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName == "21000000"
                    || Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName == "23000000")
                {
                }

                // For these exact client names, or any client name starting with "61", the corp
                // code is read from a hardware key instead of being assigned by registration.
                if (Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName.Equals("45032500") || Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName.Equals("45102700")
                    || Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName.StartsWith("61"))
                {
                    this.txtCorpCode.ReadOnly = true;
                    string result = "";
                    ReadkeyHelper readkey = new ReadkeyHelper();
                    try
                    {
                        result = readkey.GetCorpcode();
                    }
                    catch (Exception ex)
                    {
                        // If the key reader throws, the error is logged and shown (last argument
                        // true) and Load returns early, so the showOnly locking at the end is
                        // skipped.
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "请检测是否安装读key驱动", ex, true);
                        return;
                    }
                    // "noKey", "noInfo" and "noCorpInfo" are sentinel replies that each warn and
                    // end Load early; any other string is taken as the corp code.
                    switch (result)
                    {
                        case "noKey":
                            CommonUtil.ShowWarning("请插入key");
                            return;
                        case "noInfo":
                            CommonUtil.ShowWarning("key信息无效,请联系客服人员！");

                            return;

                        case "noCorpInfo":
                            CommonUtil.ShowWarning("key信息无效,请联系客服人员！");

                            return;
                    }
                    // Stores the key's corp code in the read-only box.
                    this.txtCorpCode.Text = result;
                }
            }
            else if (k >= 1)
            {
                // Fills every field from the first local record and records its ID in corpId.
                this.BindModelToForm();
                flag = true;
                if (!flag)//关闭
                {
                    this.frmT1.Close();
                }
            }
            #endregion

            // View-only mode disables the address, contact and customer-service panels, both
            // action buttons, the type and fixed-point radios and the date picker; the text boxes
            // of the enterprise-info panel itself are not disabled here.
            if (showOnly)
            {
                this.panel_TxtAddress.Enabled = false;
                this.panel_txtLinkName.Enabled = false;
                this.panel_TxtTestName.Enabled = false;
                this.btnAlreadyRegist.Enabled = false;
                this.btnTest.Enabled = false;
                this.radioBType1.Enabled = false;
                this.radioBType2.Enabled = false;
                this.radioIsFixPoint.Enabled = false;
                this.radioIsNotFixPoint.Enabled = false;
                this.dtpFirstBusinessTime.Enabled = false;
            }
        }



        /// <summary>
        /// 下一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Moves to step two; ShowDialog blocks here until frmTN2 closes.
            this.frmT1.Hide();
            this.frmTN2.ShowDialog();
        }
        /// <summary>
        /// 上一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // Returns to step one; both references are null-checked.
            this.frmTN2?.Hide();
            this.frmT1?.Show();
        }


        public void status()
        {
        }


        /// <summary>
        /// 已有标识
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAlreadyRegist_Click(object sender, EventArgs e)
        {
            // Opens the download dialog with the shared registration code. When it reports
            // IsDownLoad, the static FrmDownLoadInfoN.Model supplies the record ID and the flow
            // jumps straight to step two. btnSave_Click later prefers that same static model over
            // the form's fields.
            FrmDownLoadInfoN frm = new FrmDownLoadInfoN(generalRegQCode);
            var res = frm.ShowDialog();
            if (frm.IsDownLoad)
            {
                corpId = FrmDownLoadInfoN.Model.ID;
                this.btnDown_Click(null, null);
            }
        }
        /// <summary>
        /// 测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTest_Click(object sender, EventArgs e)
        {
            // The whole registration runs in one try; any unexpected exception is logged and shown
            // by the catch at the end.
            try
            {
                // The strict full area name must not be blank; this is checked before any other
                // field.
                string area = ucAreaS.GetFullAreaNameStrict();
                if (string.IsNullOrWhiteSpace(area))
                {
                    MessageBox.Show("请完善地址信息", "系统提示");
                    return;
                }
                // Mobile, contact name, corp name, license and QQ must all be non-empty after
                // trailing spaces are trimmed; otherwise the user is told to complete the form and
                // the method returns.
                if (!((!string.IsNullOrEmpty(txtMobile.Text.TrimEnd()))
                              && (!string.IsNullOrEmpty(txtLinkName.Text.TrimEnd()))
                              && (!string.IsNullOrEmpty(txtCorpName.Text.TrimEnd()))
                              && (!string.IsNullOrEmpty(txtLicense.Text.TrimEnd()))
                              && (!string.IsNullOrEmpty(txtQQ.Text.TrimEnd()))))
                {
                    if (MessageBox.Show("请完善注册信息", "系统提示") == DialogResult.OK)
                    {
                        return;
                    }
                }

                // Remote duplicate check: a returned record with a non-blank CorpName or Mobile
                // means the name or phone is already registered, and registration stops.
                TelService.TelService ts = new TelService.TelService();
                JXC_S_CorpInfo cif = ts.GetCorpInfo(this.txtCorpName.Text, this.txtMobile.Text);
                if (!string.IsNullOrWhiteSpace(cif?.CorpName) || !string.IsNullOrWhiteSpace(cif?.Mobile))
                {
                    MessageBox.Show("企业名称或手机号已经存在，不能重新注册！");
                    return;
                }

                // The service code is required. It is validated against the selected service
                // contact's phone by CheckServiceQCode; the mobile code is checked only earlier,
                // in btnServiceYanZ_Click.
                if (string.IsNullOrEmpty(txtTestName.Text))
                {
                    CommonUtil.ShowError("专属客服验证码必须填写!");
                    return;
                }

                //验证客服验证码
                if (!CheckServiceQCode())
                {
                    return;
                }


                // Holds the message shown at the end; whether it contains "成功" decides if step two
                // opens.
                string reginfo = "";
                // Builds the registration request from the form. CorpCode is left empty, Status is
                // 0 and ZDCount is 2, and the server's reply replaces this model below.
                JXC_S_CorpInfo model = new JXC_S_CorpInfo();
                model.AreaCode = this.ucAreaS.GetAreaCode();
                model.CorpAdress = ucAreaS.GetFullAreaName() + this.txtAdress.Text;//企业地址
                model.AreaName = model.CorpAdress;
                model.CorpCode = "";//企业编码
                model.CorpName = this.txtCorpName.Text.TrimEnd();
                model.CorpPassword = "";
                model.CorpTypeCode = this.txtBTypeCode.Text.TrimEnd();
                model.CorpTypeName = this.txtBTypeName.Text.TrimEnd();
                model.FinallyStartTime = DateTime.Now;
                model.HDDSeri = "";
                model.IsFixedCorp = this.radioIsFixPoint.Checked;
                model.License = this.txtLicense.Text.TrimEnd();
                model.LinkName = this.txtLinkName.Text.TrimEnd();
                model.LinkTel = this.txtTel.Text.TrimEnd();
                model.LtAddress = "";
                // Initial machine identifier from WMI; after confirmation it is replaced by the
                // softReg string.
                model.MACAddress = new MoreMethodGetMAC().GetMacAddressByWMI();
                model.Mobile = this.txtMobile.Text.TrimEnd();
                model.OrgDeptNo = this.txtOrgDeptNo.Text.TrimEnd();
                model.Products = "";
                model.QQ = this.txtQQ.Text.TrimEnd();
                model.RefSeqNo = "";
                model.Status = 0;
                model.ZDCount = 2;
                model.UpdateAddress = "";

                // Only the name part before the first '-' is sent: text "abc-12345" gives "abc",
                // and text without a dash is sent whole.
                string ywfzr = this.cmbYwfzr.Text;
                string ssfzr = this.cmbSsfzr.Text;
                //分割字符串  格式必须是 ***-XXXX
                int index = this.cmbYwfzr.Text.IndexOf('-');
                if (index > -1)
                {
                    ywfzr = this.cmbYwfzr.Text.Substring(0, index);
                }
                index = this.cmbSsfzr.Text.IndexOf('-');
                if (index > -1)
                {
                    ssfzr = this.cmbSsfzr.Text.Substring(0, index);
                }
                model.ssfzr = ssfzr;
                model.ywfzr = ywfzr;

                model.Legaler = this.txtLegaler.Text;
                model.Bank = this.txtBank.Text;
                model.BankAccount = this.txtBankAccount.Text;
                model.FirstBusinessTime = this.dtpFirstBusinessTime.Value;
                model.StandDrugCode = this.txtStandDrugCode.Text;
                model.StandOrgName = this.txtStandOrgName.Text;
                model.StandOrgCode = this.txtStandOrgCode.Text;


                // Remote registration returns the server's view of the record; CorpCode is
                // captured before it is used. An empty CorpName sets the "not found" message and
                // skips the confirmation block.
                model = ts.reg_CorpInfo(model);//注册
                string corpCode = model.CorpCode;
                if (string.IsNullOrEmpty(model.CorpName))
                {
                    reginfo = "未找到企业";
                }

                // Runs whether or not a corp name came back, passing whatever CorpCode the server
                // returned.
                ApiElralorServer.SetLoginInfo(model.CorpCode, Evsatra.Common.SysCommon.Global.SystemFileVersion, 10);

                if (!(string.IsNullOrEmpty(model.CorpName)))
                {
                    // The user must confirm the returned name, code, area and license; declining
                    // returns silently with no message.
                    if (CommonUtil.ShowQuestion(string.Format("将要注册企业{0}({1}-{2},\r\n许可证号:{3})，是否继续？", model.CorpName, model.CorpCode, model.AreaName, model.License)))
                    {
                        // Global enterprise state is set before the local save so later code in
                        // this method sees the new enterprise.
                        Global.CorpCode = model.CorpCode;
                        Global.CorpName = model.CorpName;
                        Global.GetInstance().CorpInfo = model;

                        frmTN2.ucCorpInfoThreeEditN21.lblCorpName.Text = model.CorpName;

                        // The machine registration number is used only if CheckSoftReg accepts it,
                        // and the corp code is appended to it: "AB12" with code "C001" gives
                        // "AB12C001". A rejected or empty number leaves just "C001".
                        string softReg = new SoftReg().GetSoftRegNo();
                        if (!CheckSoftReg(softReg))
                        {
                            softReg = corpCode;
                        }
                        else
                        {
                            softReg += corpCode;
                        }
                        object[] objRegParam = new object[] { corpCode, softReg };

                        // The combined string replaces the WMI value and is later stored as both
                        // HDDSeri and MACAddress.
                        model.MACAddress = softReg;
                        corpId = model.CorpCode == null ? "" : model.CorpCode;
                        // Packs the server Status as the first comma-separated field; only res[0]
                        // is read below. Status 1 or 2 means success, and 0, 3, 4, 5 and 6 map to
                        // fixed failure messages. Any other value, e.g. 7, yields "7:注册失败,未知错误！".
                        string result = model.Status.ToString().TrimEnd() + "," + this.corpId + "," + model.CorpName + "," + model.License + "," + model.AreaName + ",sdfsdfs," + model.AreaCode + ",";

                        // When PopTip opens its reminder dialog it returns false, and registration
                        // stops here with no message and nothing saved locally.
                        if (!PopTip())
                        {
                            return;
                        }


                        // Splitting on "," with Regex behaves as a literal comma split, since a
                        // comma has no special meaning in a pattern.
                        string[] res = System.Text.RegularExpressions.Regex.Split(result, ",");

                        if (res[0].Equals("1") || res[0].Equals("2"))
                        {
                            //8. 写入开结数据
                            string info = CommonUtil.Secert(model.CorpCode + ";" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss") + ";" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss") + ";2916-03-24 12:00:00;2016-03-24 12:00:00");
                            // Writes one encoded line to TimeSp.txt in the current working
                            // directory. The line holds the corp code, the time one day back
                            // (twice) and fixed values, passed through CommonUtil.Secert.
                            string path = Directory.GetCurrentDirectory() + "\\" + "TimeSp.txt";
                            FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);  //只写方式打开文件 
                            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                            sw.WriteLine(info);
                            sw.Close();
                            fs.Close();
                            // Shows the new code, locks it and disables the register button so
                            // this control cannot register twice.
                            this.txtCorpCode.Text = model.CorpCode;
                            CommonUtil.SetContainerReadEable(this.panelCorpInfo, true);
                            this.txtCorpCode.ReadOnly = true;

                            this.btnTest.Enabled = false;
                            // Status 1 reports a first registration and status 2 a repeat one.
                            if (res[0].Equals("1"))
                            {
                                reginfo = "首次注册成功！";
                            }
                            else
                            {
                                reginfo = "再次注册成功！";
                            }

                            // Local persistence has its own try: a failure is logged without a
                            // dialog (false), and the success message is still shown.
                            try
                            {
                                // Re-reads the form (trimmed values, strict area name, products
                                // from frmTN2) and then overlays the server's values onto it.
                                JXC_S_CorpInfo m = GetModelFromFrm();
                                m.HDDSeri = softReg;
                                m.ID = this.corpId;
                                m.UpdateAddress = model.UpdateAddress;
                                m.ZDCount = model.ZDCount;
                                // Normalises the sync address to end in "services/DataTrans": a
                                // base ending in "/" gets "services/DataTrans" and one without
                                // gets "/services/DataTrans". It is copied only when non-empty.
                                if (!string.IsNullOrEmpty(model.LtAddress))
                                {
                                    if (!model.LtAddress.EndsWith("services/DataTrans"))
                                    {
                                        if (!model.LtAddress.EndsWith("/"))
                                        {
                                            model.LtAddress += "/services/DataTrans";
                                        }
                                        else
                                        {
                                            model.LtAddress += "services/DataTrans";
                                        }
                                    }
                                    m.LtAddress = model.LtAddress;
                                }
                                m.Status = model.Status;
                                m.MACAddress = model.MACAddress;
                                // Falls back to the softReg string if the server model carried no
                                // identifier.
                                if (string.IsNullOrEmpty(m.MACAddress))
                                {
                                    m.MACAddress = softReg;
                                }
                                // A local record is added only when none exists; an existing
                                // record is left unchanged by this path.
                                int kk = cinfo.GetCount("");//判断是否已经有企业信息
                                if (kk == 0)
                                {
                                    cinfo.Add(m);
                                    // Extra parameters are saved only for a fixed-point store that
                                    // filled at least one of the three standard-code boxes.
                                    if (this.radioIsFixPoint.Checked && ((!string.IsNullOrEmpty(this.txtStandDrugCode.Text)) || (!string.IsNullOrEmpty(this.txtStandOrgName.Text)) || (!string.IsNullOrEmpty(this.txtStandOrgCode.Text))))
                                    {
                                        cinfo.AddYbDataParam(this.txtStandDrugCode.Text, this.txtStandOrgName.Text, this.txtStandOrgCode.Text);
                                    }
                                    GlobalConst.GetInstance().LtAddress = model.LtAddress;
                                    string connStr = "";

                                    // AppType is 1 when the chain radio is checked and 0
                                    // otherwise. The SQL inserts the AppType row only if it is
                                    // missing and then updates it, so repeated runs keep a single
                                    // row.
                                    int isAreaCenter = 0;
                                    if (radioBType2.Checked)
                                    {
                                        isAreaCenter = 1;
                                    }

                                    try
                                    {
                                        //启用软件类型
                                        DBHelper.ExecuteNonQuery(string.Format(@"insert into JXC_S_DataParam (Comment,ColumnName,ColumnValue,ColumnType) select '软件类型(0:一般版本；1：连锁版本；2：诊所版本)','AppType',{0},'int' from dual where not exists(select * from JXC_S_DataParam where ColumnName='AppType');update JXC_S_DataParam set ColumnValue={1} where ColumnName='AppType'", isAreaCenter, isAreaCenter));
                                    }
                                    catch (Exception exi)
                                    {
                                        // A database error is shown and the method returns,
                                        // skipping the final message and step two.
                                        Evsatra.Base.Utility.CommonUtil.ShowError("连接服务器错误(msg:" + exi.Message + ")");
                                        return;
                                    }
                                    // The in-memory AppType mirrors the value just written.
                                    Global.Instance.AppType = isAreaCenter;
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "企业信息本地注册失败", ex, false);
                            }

                            // The enterprise code in global state is taken from the corp-code box,
                            // trimmed.
                            Evsatra.Common.SysCommon.Global.GetInstance().EntpCode = this.txtCorpCode.Text.Trim();
                            if (Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName == "51000000")
                            {
                            }
                            // When a trial has expired, IsPassTime's error text replaces the
                            // success message; it no longer contains "成功", so step two does not
                            // open.
                            if (CommonHandle.IsAreaCode())
                            {
                                string errorinfo = "";
                                int sktype = 0;
                                //判断试用是否过期
                                if (CommonHandle.IsPassTime(ref errorinfo, ref sktype))
                                {
                                    reginfo = errorinfo;
                                }
                            }
                        }
                        else if (res[0].Equals("0"))
                        {
                            reginfo = "用户编码和注册码都不能为空！";
                        }
                        else if (res[0].Equals("3"))
                        {
                            reginfo = "注册失败(已经被注册) ！";
                        }
                        else if (res[0].Equals("4"))
                        {
                            reginfo = "注册失败,该企业账号已经被其他电脑注册！";
                        }
                        else if (res[0].Equals("5"))
                        {
                            reginfo = "注册失败,该电脑已注册了其他企业账号！";
                        }
                        else if (res[0].Equals("6"))
                        {
                            reginfo = "注册失败，流通中未找到该企业！";
                        }
                        else
                        {
                            reginfo = res[0].ToString() + ":注册失败,未知错误！";
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                // The outcome is reported in every branch that reaches this point.
                CommonUtil.ShowInformation(reginfo);
                // Success is detected by the substring "成功". The host is hidden, the staff names
                // are copied to step two's labels, and frmTN2 opens modally.
                if (reginfo.Contains("成功"))
                {
                    this.frmT1.Hide();
                    frmTN2.ucCorpInfoThreeEditN21.lblYwjl.Text = "业务经理：" + this.cmbYwfzr.Text;
                    frmTN2.ucCorpInfoThreeEditN21.lblZskf.Text = "专属客服：" + this.cmbSsfzr.Text;
                    this.frmTN2.ShowDialog();
                }
            }
            catch (System.Exception exp)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "注册失败!", exp,true);
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A downloaded model (static on FrmDownLoadInfoN) takes precedence over the form's
            // fields. An empty Products string is filled from step two's selection.
            JXC_S_CorpInfo model = FrmDownLoadInfoN.Model ?? GetModelFromFrm();
            if (model.Products == "")
                model.Products = this.frmTN2?.ucCorpInfoThreeEditN21.GetRx();
            // With no local record the model is added, and with exactly one it is updated. With
            // more than one record nothing is saved and no message is shown.
            int k = cinfo.GetCount("");//判断是否已经有企业信息
            if (k == 0)
            {
                if (cinfo.Add(model) == false)
                {
                    CommonUtil.ShowWarning("保存失败！");
                }
                else
                {
                    CommonUtil.ShowInformation("保存成功！");
                    // Setting DialogResult on both forms ends their modal loops after a successful
                    // save.
                    frmT1.DialogResult = System.Windows.Forms.DialogResult.OK;
                    frmTN2.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            else if (k == 1)
            {
                if (cinfo.Update(model) == false)
                {
                    CommonUtil.ShowWarning("更新失败！");
                }
                else
                {
                    CommonUtil.ShowInformation("更新成功！");
                    // Same closing behaviour after a successful update.
                    frmT1.DialogResult = System.Windows.Forms.DialogResult.OK;
                    frmTN2.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }
        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnYanZ_Click(object sender, EventArgs e)
        {

            // The wait dialog is created on the UI thread and the network work runs on a
            // background thread. The mobile number is read before the thread starts so the worker
            // does not touch the text box.
            WaitDialogForm wdf = new WaitDialogForm("短信正在发送中...", "提示", new Size(200, 80), this.ParentForm) { StartPosition = FormStartPosition.CenterParent };
            string mobile = txtMobile.Text.Trim();
            new Thread(() =>
            {
                try
                {
                    TelService.TelService ts = new TelService.TelService();
                    // A number that is already registered only shows a message; the finally block
                    // still closes the wait dialog.
                    bool isExit = ts.CheckMobileExists(mobile);
                    if (isExit)
                    {
                        CommonUtil.ShowInformation("该手机号已被注册！");
                        return;
                    }
                    // BeginInvoke marshals the button change back to the UI thread.
                    this.BeginInvoke(new Action(() => this.btnYanZ.Enabled = false));

                    string url = ApiBase.NoteSmsUrl + "/api/Phone/SendAliyunSms";
                    // Timestamp is the SMS server's time plus two minutes, formatted "yyyy-MM-dd
                    // HH:mm:ss". The token is that string, a "$", and the MD5 of appsert
                    // concatenated with it, e.g. "T$" + MD5(secret + "T").
                    string smsTime = $"{ApiSmsService.GetDateTime().AddMinutes(2):yyyy-MM-dd HH:mm:ss}";
                    string smsToken = Evsatra.Base.Utility.Secret.MD5(this.appsert + smsTime);
                    smsToken = smsTime + "$" + smsToken;//时间戳
                    Dictionary<string, string> headers = new Dictionary<string, string>();
                    headers.Add("appkey", this.appkey);
                    headers.Add("token", smsToken);
                    string param = "Phone=" + mobile;

                    QualityControlResultModel<string> smsRes;
                    // Success requires both a completed request and errorCode "00"; any other
                    // reply re-enables the button.
                    if (WebHelper.Instrance.RequestPostDataShaderJson<QualityControlResultModel<string>>(url, param, out smsRes, "utf-8", headers, "application/x-www-form-urlencoded")
                        && smsRes.errorCode.Equals("00"))
                    {
                        wdf?.Close();
                        CommonUtil.ShowInformation("发送成功！");
                        // Restarts the 60-second countdown; timer1 is started through BeginInvoke
                        // because a Forms timer belongs to the UI thread.
                        timeLast = 60;
                        this.BeginInvoke(new Action(() => timer1.Start()));
                    }
                    else
                    {
                        wdf?.Close();
                        CommonUtil.ShowWarning("发送失败！");
                        this.BeginInvoke(new Action(() => this.btnYanZ.Enabled = true));
                    }
                }
                catch (Exception e1)
                {
                    ErrorHandler.LogError("UcCorpInfoAllEdit", "注册短信验证码", e1, true);
                }
                finally
                {
                    wdf?.Close();
                }
            })
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// 计时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // timeLast is shown before it is decremented. Starting at 60, the button reads 60, 59
            // … 1, and on the tick that shows 1 the value reaches 0, so the text resets and the
            // button is re-enabled. That is 60 ticks at the 1000 ms interval. Only btnYanZ is
            // updated, whichever send started the timer.
            btnYanZ.Text = string.Format("获取验证码({0})", timeLast--);
            if (timeLast <= 0)
            {
                this.btnYanZ.Text = "获取验证码";
                this.btnYanZ.Enabled = true;
                timer1.Stop();
            }
        }
        /// <summary>
        /// 提示窗
        /// </summary>
        /// <returns></returns>
        private bool PopTip()
        {
            // Returns true when no reminder is required or when the reminder form is already
            // marked open. Otherwise it marks it open, shows it modally and returns false, so the
            // caller stops once; while IsOpen stays true, later calls go through. Any exception
            // also yields true.
            bool flag1;
            try
            {
                if (WebServiceHelper.IsRemind)
                {
                    if (frmWSTip.IsOpen)
                    {
                        return true;
                    }
                    else
                    {
                        frmWSTip fws = new frmWSTip();
                        frmWSTip.IsOpen = true;
                        fws.ShowDialog();
                        return false;
                    }
                }
                else
                {
                    flag1 = true;
                }
            }
            catch
            {
                flag1 = true;
            }
            return flag1;
        }

        /// <summary>
        /// 窗体绑定数据
        /// </summary>
        public void BindModelToForm()
        {
            // Only the first stored record is used to fill the form, and its ID becomes corpId.
            List<JXC_S_CorpInfo> list = cinfo.GetList("", "");
            if (list != null && list.Count > 0)
            {
                JXC_S_CorpInfo model = list[0];
                corpId = model.ID;
                this.txtOrgDeptNo.Text = model.OrgDeptNo;
                this.txtCorpName.Text = model.CorpName;
                this.txtCorpCode.Text = model.CorpCode;
                this.txtLicense.Text = model.License;
                this.txtLinkName.Text = model.LinkName;
                this.txtTel.Text = model.LinkTel;
                this.txtMobile.Text = model.Mobile;
                this.txtQQ.Text = model.QQ;
                this.txtBTypeCode.Text = model.CorpTypeCode;
                this.txtBTypeName.Text = model.CorpTypeName;
                this.cbIsFixedCorp.Checked = model.IsFixedCorp;
                this.txtLegaler.Text = model.Legaler;
                this.txtBank.Text = model.Bank;
                this.txtBankAccount.Text = model.BankAccount;
                // A null FirstBusinessTime shows the current time instead.
                this.dtpFirstBusinessTime.Value = model?.FirstBusinessTime == null ? DateTime.Now : model.FirstBusinessTime.Value;
                this.txtStandDrugCode.Text = model.StandDrugCode;
                this.txtStandOrgName.Text = model.StandOrgName;
                this.txtStandOrgCode.Text = model.StandOrgCode;
                //是否定点
                if (model.IsFixedCorp)
                {
                    radioIsFixPoint.Checked = true;
                    radioIsNotFixPoint.Checked = false;
                }
                else
                {
                    radioIsFixPoint.Checked = false;
                    radioIsNotFixPoint.Checked = true;
                }

                // Only the exact stored name "连锁" checks the chain radio, which fires
                // radioBType2_CheckedChanged and shows the main-code field; every other name
                // selects the single-store radio.
                if (model.CorpTypeName == "连锁")
                {
                    radioBType2.Checked = true;
                }
                else
                {
                    radioBType1.Checked = true;
                }

                // Pushes the stored product string into step two.
                frmTN2?.ucCorpInfoThreeEditN21.BindRx(model.Products);
            }
        }
        /// <summary>
        /// 从窗体读取数据 
        /// </summary>
        /// <returns></returns>
        public JXC_S_CorpInfo GetModelFromFrm()
        {
            // A non-null corpId starts a fresh model with that ID; otherwise the first local
            // record, if any, is used as the base. Every form-backed field is then overwritten
            // from the controls.
            JXC_S_CorpInfo model = new JXC_S_CorpInfo();

            if (this.corpId != null)
            {
                model.ID = this.corpId;
            }
            else
            {
                List<JXC_S_CorpInfo> list = cinfo.GetList("", "");
                if (list != null && list.Count > 0)
                {
                    model = list[0];
                }
            }
            model.OrgDeptNo = this.txtOrgDeptNo.Text.Trim();
            model.CorpName = this.txtCorpName.Text.Trim();
            model.CorpCode = this.txtCorpCode.Text.Trim();
            model.AreaCode = this.ucAreaS.GetAreaCode();
            model.CorpAdress = this.ucAreaS.GetFullAreaNameStrict() + this.txtAdress.Text;
            model.AreaName = model.CorpAdress;
            model.License = this.txtLicense.Text.Trim();
            model.LinkName = this.txtLinkName.Text.Trim();
            model.LinkTel = this.txtTel.Text.Trim();
            model.Mobile = this.txtMobile.Text.Trim();
            model.QQ = this.txtQQ.Text.Trim();
            model.MSN = "";
            model.Email = "";
            model.CorpTypeCode = this.txtBTypeCode.Text;
            model.CorpTypeName = this.txtBTypeName.Text;
            model.IsFixedCorp = this.radioIsFixPoint.Checked;
            // Products always come from step two's current selection, or null if frmTN2 is null.
            model.Products = frmTN2?.ucCorpInfoThreeEditN21.GetRx();
            model.MainCode = this.txtMainCode.Text;
            model.Legaler = this.txtLegaler.Text;
            model.Bank = this.txtBank.Text;
            model.BankAccount = this.txtBankAccount.Text;
            // Converting a DateTime to DateTime leaves the value unchanged.
            model.FirstBusinessTime = Convert.ToDateTime(this.dtpFirstBusinessTime.Value);
            model.StandDrugCode = this.txtStandDrugCode.Text;
            model.StandOrgName = this.txtStandOrgName.Text;
            model.StandOrgCode = this.txtStandOrgCode.Text;

            return model;
        }

        /// <summary>
        /// 验证码验证
        /// </summary>
        /// <returns></returns>

        private bool CheckQCode()
        {
            // An empty mobile code warns and fails before any request is made.
            if (string.IsNullOrWhiteSpace(txtQCode.Text))
            {
                CommonUtil.ShowWarning("请输入注册验证码！");
                return false;
            }

            // A non-blank shared registration code entered here is accepted without contacting the
            // SMS server.
            if (!string.IsNullOrWhiteSpace(generalRegQCode) && txtQCode.Text.Trim() == generalRegQCode)
            {
                return true;
            }
            string url = ApiBase.NoteSmsUrl + "/api/Phone/ValidateAliyunSms";
            string smsTime = $"{ApiSmsService.GetDateTime().AddMinutes(2):yyyy-MM-dd HH:mm:ss}";
            string smsToken = Evsatra.Base.Utility.Secret.MD5(this.appsert + smsTime);
            smsToken = smsTime + "$" + smsToken;//时间戳
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("appkey", this.appkey);
            headers.Add("token", smsToken);
            // Validates the trimmed mobile number and code pair. The headers are built exactly as
            // for sending, and "00" means the code matched.
            string param = "Phone=" + txtMobile.Text.Trim() + "&Code=" + txtQCode.Text.Trim();

            QualityControlResultModel<string> smsRes;
            if (WebHelper.Instrance.RequestPostDataShaderJson<QualityControlResultModel<string>>(url, param, out smsRes, "utf-8", headers, "application/x-www-form-urlencoded")
                && smsRes?.errorCode == "00")
            {
                return true;
            }

            // A failed check is logged and shown (true) with the server's errorMsg, if any.
            ErrorHandler.LogError("短信验证", "验证码错误！", new Exception(smsRes?.errorMsg), true);
            return false;
        }

        /// <summary>
        /// Same flow as CheckQCode, but the code is checked against the service contact's phone
        /// rather than the user's mobile.
        /// </summary>
        private bool CheckServiceQCode()
        {
            if (string.IsNullOrWhiteSpace(txtTestName.Text))
            {
                CommonUtil.ShowWarning("请输入客服验证码！");
                return false;
            }

            if (!string.IsNullOrWhiteSpace(generalRegQCode) && txtTestName.Text.Trim() == generalRegQCode)
            {
                return true;
            }
            string phone = string.Empty;
            if (!string.IsNullOrWhiteSpace(cmbSsfzr.Text))
            {
                // The phone is the segment after the first '-': "abc-12345" gives "12345", and
                // "a-b-c" gives "b". Text without a dash leaves the phone empty and fails below.
                var strArr = cmbSsfzr.Text.Split('-');
                if (strArr != null && strArr.Length > 1)
                {
                    phone = strArr[1];
                }
            }

            if (string.IsNullOrWhiteSpace(phone))
            {
                CommonUtil.ShowWarning("客服信息有误，验证失败！");
                return false;
            }

            string url = ApiBase.NoteSmsUrl + "/api/Phone/ValidateAliyunSms";
            string smsTime = $"{ApiSmsService.GetDateTime().AddMinutes(2):yyyy-MM-dd HH:mm:ss}";
            string smsToken = Evsatra.Base.Utility.Secret.MD5(this.appsert + smsTime);
            smsToken = smsTime + "$" + smsToken;//时间戳
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("appkey", this.appkey);
            headers.Add("token", smsToken);
            string param = "Phone=" + phone + "&Code=" + txtTestName.Text.Trim();

            QualityControlResultModel<string> smsRes;
            if (WebHelper.Instrance.RequestPostDataShaderJson<QualityControlResultModel<string>>(url, param, out smsRes, "utf-8", headers, "application/x-www-form-urlencoded")
                && smsRes?.errorCode == "00")
            {
                return true;
            }

            ErrorHandler.LogError("短信验证", "客服验证码错误！", new Exception(smsRes?.errorMsg), true);
            return false;
        }

        /// <summary>
        /// Accepts a non-empty string whose characters are all ASCII digits or fall between 'A' and
        /// 'z' inclusive; an empty or null string is rejected.
        /// </summary>
        private bool CheckSoftReg(string reginfo)
        {
            if (string.IsNullOrEmpty(reginfo))
            {
                return false;
            }

            foreach (var we in reginfo.ToCharArray())
            {
                if (!((we >= '0' && we <= '9') || (we >= 'A' && we <= 'z')))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
        /// <summary>
        /// Acts only when this radio becomes checked; choosing single-store hides the main-code
        /// field and clears its text.
        /// </summary>
        private void radioBType1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBType1.Checked)
            {
                this.lblMainCode.Visible = false;
                this.txtMainCode.Visible = false;
                this.txtMainCode.Text = "";
                this.boderMainCode.Visible = false;
            }
        }

        /// <summary>
        /// Choosing chain shows the main-code field, whose text GetModelFromFrm saves as MainCode.
        /// </summary>
        private void radioBType2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBType2.Checked)
            {
                this.lblMainCode.Visible = true;
                this.txtMainCode.Visible = true;
                this.boderMainCode.Visible = true;
            }
        }

        /// <summary>
        /// The user's mobile code must pass first. After that the mobile and code boxes are locked
        /// so the verified number cannot change before registration.
        /// </summary>
        private void btnServiceYanZ_Click(object sender, EventArgs e)
        {
            //验证手机验证码
            if (!CheckQCode())
            {
                return;
            }

            txtMobile.Enabled = false;
            txtQCode.Enabled = false;
            IsCheckValidateCode = true;

            // Corp name and contact name are required because both go into the notice sent to
            // staff below.
            if (string.IsNullOrWhiteSpace(this.txtCorpName.Text))
            {
                MessageBox.Show("企业名称不能为空");
                this.txtCorpName.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(this.txtLinkName.Text))
            {
                MessageBox.Show("联系人不能为空");
                this.txtLinkName.Focus();
                return;
            }
            // The service contact's phone comes from the text after the first '-' in the combo;
            // without it no code can be sent.
            string phone = string.Empty;
            if (!string.IsNullOrWhiteSpace(cmbSsfzr.Text))
            {
                var strArr = cmbSsfzr.Text.Split('-');
                if (strArr != null && strArr.Length > 1)
                {
                    phone = strArr[1];
                }
            }

            if (string.IsNullOrWhiteSpace(phone))
            {
                CommonUtil.ShowWarning("客服信息有误，获取验证吗失败！");
                return;
            }

            // Sends the service code on a background thread behind a wait dialog, with the same
            // token scheme and "00" success rule as btnYanZ_Click.
            WaitDialogForm wdf = new WaitDialogForm("短信正在发送中...", "提示", new Size(200, 80), this.ParentForm) { StartPosition = FormStartPosition.CenterParent };
            new Thread(() =>
            {
                try
                {
                    this.btnServiceYanZ.Enabled = false;

                    string url = ApiBase.NoteSmsUrl + "/api/Phone/SendAliyunSms";
                    string smsTime = $"{ApiSmsService.GetDateTime().AddMinutes(2):yyyy-MM-dd HH:mm:ss}";
                    string smsToken = Evsatra.Base.Utility.Secret.MD5(this.appsert + smsTime);
                    smsToken = smsTime + "$" + smsToken;//时间戳
                    Dictionary<string, string> headers = new Dictionary<string, string>();
                    headers.Add("appkey", this.appkey);
                    headers.Add("token", smsToken);
                    string param = "Phone=" + phone;

                    QualityControlResultModel<string> smsRes;
                    if (WebHelper.Instrance.RequestPostDataShaderJson<QualityControlResultModel<string>>(url, param, out smsRes, "utf-8", headers, "application/x-www-form-urlencoded")
                        && smsRes.errorCode.Equals("00"))
                    {
                        wdf?.Close();
                        CommonUtil.ShowInformation("发送成功！");
                        // A successful send restarts the shared countdown.
                        timeLast = 60;
                        this.BeginInvoke(new Action(() => timer1.Start()));
                    }
                    else
                    {
                        wdf?.Close();
                        CommonUtil.ShowWarning("发送失败！");
                        this.btnServiceYanZ.Enabled = true;
                    }
                }
                catch (Exception e1)
                {
                    ErrorHandler.LogError("UcCorpInfoAllEdit", "注册短信验证码", e1, true);
                }
                finally
                {
                    wdf?.Close();
                }

                // Failures of the staff notices are ignored by the empty catch. Each notice posts
                // JSON with the phone, corp name and contact details, first to the service
                // contact's phone and then to the business manager's.
                try
                {
                    //客服和业务经理
                    HttpItem item = new HttpItem()
                    {
                        URL = "http://msg.example/api/ElralorCorpMsgApi/SendElralorRegCode",//URL     必需项  
                        Method = "POST",//URL     可选项 默认为Get  
                        ContentType = "text/json",//返回类型    可选项 有默认值  
                        Postdata = JsonConvert.SerializeObject(new { phone, corpName = this.txtCorpName.Text, common = "请查看手机短信", introduce = "联系人：" + this.txtLinkName.Text + ";手机号：" + this.txtMobile.Text })
                    };

                    HttpHelper http = new HttpHelper();
                    var httpReq = http.GetHtml(item);

                    // The manager is notified only if the combo text contains '-' and the part
                    // after the first dash is not blank.
                    if (this.cmbYwfzr.Text.Contains("-"))
                    {
                        string ywPhone = this.cmbYwfzr.Text.Split('-')[1];
                        if (!string.IsNullOrWhiteSpace(ywPhone))
                        {
                            item = new HttpItem()
                            {
                                URL = "http://msg.example/api/ElralorCorpMsgApi/SendElralorRegCode",//URL     必需项  
                                Method = "POST",//URL     可选项 默认为Get  
                                ContentType = "text/json",//返回类型    可选项 有默认值  
                                Postdata = JsonConvert.SerializeObject(new { phone = ywPhone, corpName = this.txtCorpName.Text, common = "请查看手机短信", introduce = "联系人：" + this.txtLinkName.Text + ";手机号：" + this.txtMobile.Text })
                            };
                            http.GetHtml(item);
                        }
                    }
                }
                catch
                {

                }
            })
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// Keeps the prompt naming the currently selected service contact.
        /// </summary>
        private void cmbSsfzr_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lblServiceInfo.Text = "请联系您的专属客服：" + this.cmbSsfzr.Text + "索取验证码";
        }
    }
}
