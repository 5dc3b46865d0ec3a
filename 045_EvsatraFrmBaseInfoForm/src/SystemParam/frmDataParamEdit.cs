/*
 * Edits the system data parameters in a tabbed Windows Forms dialog derived from frmEdit. On load
 * it applies the form style and removes the collaborative commerce tab unless the client name
 * starts with "50". It then fills the two rounding combo boxes before GetFrmFromModel and
 * ControlEnable run. Save runs a fixed chain of checks, each of which shows a message and stops at
 * the first failure, and only then calls GetModelFromFrm, whose boolean result becomes
 * DialogResult OK or Retry. The radio handler and SetRdBtnGp keep the commission mode in
 * CommMethod and the two amount boxes, and the KeyPress handlers limit typing in the numeric time
 * fields to digits and backspace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.CCSystem.CollaborativeCommerceSystem;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Frm.BaseInfoForm.GoodManage;

namespace Evsatra.Frm.BaseInfoForm.SystemParam
{
    public partial class frmDataParamEdit : frmEdit
    {
        #region 变量
        /// <summary>
        /// Service object for the data parameter record, created once when the form is constructed
        /// and kept for the form's lifetime.
        /// </summary>
        JXC_S_DataParamService serviceDParam = new JXC_S_DataParamService();
        /// <summary>
        /// Public, so code outside the form can assign or read the record; btnReset_Click creates
        /// an empty instance only when it is still null.
        /// </summary>
        public JXC_S_DataParam model;
        /// <summary>
        /// Public integer that starts at 0; nothing in this form changes it, so its meaning is set
        /// by whoever assigns it.
        /// </summary>
        public int flag = 0;
        List<string> stringList = null;
        private List<JXC_Good_BaseInfoTemp> ListGood = null;
        Form frm = null;
        /// <summary>
        /// 协同商品厂家类
        /// </summary>
        CCSystemService service = new CCSystemService();
        JXC_Good_BaseInfoService BLLGoodInfo = new JXC_Good_BaseInfoService();

        /// <summary>
        /// 监管码与条码映射表
        /// </summary>
        List<JXC_B_MonCodeMap> lstMap = null;
        List<string> listSql = null;
        string messageGoods = string.Empty;

        #endregion
        /// <summary>
        /// Current commission mode: 0 for none, 1 for ratio and 2 for fixed amount, as set by
        /// rdBtn_Click through SetRdBtnGp.
        /// </summary>
        int CommMethod = 0;
        /// <summary>
        /// Commission value kept for the current mode; SetRdBtnGp resets it to 0 only for mode 0
        /// with a negative value passed in.
        /// </summary>
        Decimal strCommValue = 0;
        /// <summary>
        /// Gif图片对象
        /// </summary>
        GifProcess gifProcess = new GifProcess();

        /// <summary>
        /// The designer-generated InitializeComponent must run before anything touches the
        /// controls, including the Load handler.
        /// </summary>
        public frmDataParamEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of the steps matters: the combo boxes get their data sources in CommonBox
        /// before GetFrmFromModel, so model values have items to select, and ControlEnable runs
        /// after values are loaded.
        /// </summary>
        private void frmDataParamEdit_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
            // Any client name that does not start with "50" loses the collaborative commerce tab.
            // For example, "501x" keeps the tab and "150" loses it, because only the prefix is
            // compared.
            if (!GlobalConst.GetInstance().clientName.StartsWith("50"))
            {
                this.tabCParamSet.TabPages.Remove(this.tbCCSystem);//协同商品信息系统
            }
            CommonBox();
            GetFrmFromModel();
            ControlEnable();
            // Runs the password check box handler once with null sender and args so the initial
            // state is applied without a click; that handler must therefore not depend on its
            // arguments.
            cbIsShowpwd_CheckedChanged(null, null);
        }

        /// <summary>
        /// Binds the rounding combo boxes. DataSource is set before DisplayMember and ValueMember,
        /// and each combo box gets its own new list, so the two never share a binding.
        /// </summary>
        private void CommonBox()
        {
            ComboBoxItemService comSrv = new ComboBoxItemService();
            List<ComboBoxItem> lstNew = new List<ComboBoxItem>();
            lstNew.Add(new ComboBoxItem() { Text = "角", Value = 1 });
            lstNew.Add(new ComboBoxItem() { Text = "分", Value = 2 });
            // Inserted at index 0 after the two unit items, so the shared item from
            // ComboBoxItemService is listed first and ends up ahead of 角 (value 1) and 分 (value
            // 2).
            lstNew.Insert(0, comSrv.GetComboBoxItem(0));
            this.cbMalingType.DataSource = lstNew;
            this.cbMalingType.DisplayMember = "Text";
            this.cbMalingType.ValueMember = "Value";


            // Rounding methods with fixed values: 1 for round half up (四舍五入), 2 for round down
            // (全舍) and 3 for round up (全入).
            List<ComboBoxItem> lstMethod = new List<ComboBoxItem>();
            lstMethod.Add(new ComboBoxItem() { Text = "四舍五入", Value = 1 });
            lstMethod.Add(new ComboBoxItem() { Text = "全舍", Value = 2 });
            lstMethod.Add(new ComboBoxItem() { Text = "全入", Value = 3 });
            this.cbMalingMethod.DataSource = lstMethod;
            this.cbMalingMethod.DisplayMember = "Text";
            this.cbMalingMethod.ValueMember = "Value";
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure shows one message and returns, so
        /// later checks never run and nothing is saved. The order is: report path, reporter,
        /// certificate password, batch query phone, remote audit URL, fixed amount, ID type, phone.
        /// Only after all of them pass does GetModelFromFrm run.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty report path skips the whole folder check, so leaving the field blank is
            // allowed.
            if (!string.IsNullOrEmpty(this.txtMcdPath.Text))
            {
                if (!Directory.Exists(this.txtMcdPath.Text))
                {
                    // The only folder this handler will create is MonCode under the application
                    // startup folder. Any other missing folder is rejected instead of being
                    // created.
                    string strfilepath = Application.StartupPath + "\\MonCode";
                    try
                    {
                        // Compared as exact text, so a path to the same folder typed with
                        // different case or a trailing backslash does not match and is rejected.
                        if (string.IsNullOrEmpty(strfilepath) || this.txtMcdPath.Text != Application.StartupPath + "\\MonCode")
                        {
                            CommonUtil.ShowInformation("目标文件夹不存在，请选择正确的监管码上报文件生成路径！");
                            return;
                        }
                        // Creates the folder, and any missing parent folders, when the typed path
                        // is exactly the default MonCode path.
                        Directory.CreateDirectory(strfilepath);
                    }
                    catch
                    {
                        // A failure to create the default folder, for example from permissions,
                        // gives the same message as a wrong path and stops the save.
                        CommonUtil.ShowInformation("目标文件夹不存在，请选择正确的监管码上报文件生成路径！");
                        return;
                    }
                }
            }
            if (cbIsUseMonCode.Checked)
            {
                // Trim makes a reporter name made only of spaces count as empty.
                if (string.IsNullOrEmpty(this.txtActor.Text.Trim()))
                {
                    CommonUtil.ShowInformation("使用监管码，监管码上报人不得为空！");
                    return;
                }
            }
            // Driven by a global setting rather than by a check box on this form, so the
            // certificate password can be required even when no control here shows that.
            if (Evsatra.Common.SysCommon.GlobalConst.GetInstance().isKeyMonCode)
            {
                if (string.IsNullOrEmpty(this.txtBUKeypwd.Text.Trim()))
                {
                    CommonUtil.ShowInformation("使用监管码，数字证书密码不能为空！");
                    return;
                }
            }
            // Only batch query type 1 needs the area and phone fields; other type values pass this
            // check with both left blank.
            if (cbMonBatch.Checked && cmbMonBatchType.SelectedValueEX_Int == 1)
            {
                if (string.IsNullOrEmpty(this.txtArea.Text.Trim()) || string.IsNullOrEmpty(this.txtPhone.Text.Trim()))
                {
                    CommonUtil.ShowInformation("使用监管码查询批次信息，并且为方式A，电话号码不得为空！");
                    return;
                }
            }

            // With remote audit on, the server URL is needed only when the QR code option is off;
            // turning QR code on removes that requirement.
            if (cbIsRemote.Checked && !cbIsQRCode.Checked)
            {
                if (string.IsNullOrEmpty(txtUrl.Text.Trim()))
                {
                    CommonUtil.ShowInformation("请填写远程审方服务器地址！");
                    return;
                }
            }
            decimal fixedAmount;
            // Parses the text of the fixed amount box rather than its Value, and only when
            // commission is enabled and the fixed amount option is chosen; other commission modes
            // skip the parse.
            if (cbTC.Checked && rdFixedAmount.Checked && !decimal.TryParse(this.txtFixedAmount.Text, out fixedAmount))
            {
                CommonUtil.ShowInformation("固定金额不正确！");
                return;
            }
            // Both validators return false to stop the save; they are assumed to show their own
            // message, because this handler shows none for them.
            if (!ValiIDTypeControl()) return;
            if (!ValiPhone()) return;
            bool blRs = this.GetModelFromFrm();
            if (blRs)
            {
                // On a form opened with ShowDialog, a DialogResult other than None ends the dialog
                // after the handler returns, so the success message appears while the form is
                // still open.
                this.DialogResult = DialogResult.OK;
                CommonUtil.ShowInformation("保存成功！");
            }
            else
            {
                // Retry also ends a ShowDialog call, so the caller sees Retry rather than a form
                // that stays open after a failed save.
                this.DialogResult = DialogResult.Retry;

                CommonUtil.ShowError("保存失败！");
            }
        }

        /// <summary>
        /// Only makes sure a model object exists; it neither clears the controls nor replaces a
        /// model that already exists.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {

            if (null == this.model)
            {
                this.model = new JXC_S_DataParam();
            }
        }

        private void btnBCancel_Click(object sender, EventArgs e)
        {
            // Cancel is set before Close so a caller using ShowDialog reads Cancel rather than
            // None.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region "统领设置"
        /// <summary>
        /// Accepts only the digits 0 to 9 and backspace (char 8); setting Handled drops any other
        /// key, so letters and the minus sign never reach the box. This text filter does not block
        /// pasted text.
        /// </summary>
        private void txtDrgKeyCTime_KeyPress(object sender, KeyPressEventArgs e)
        {

            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            } base.OnKeyPress(e);
        }

        /// <summary>
        /// Same digit-and-backspace filter as txtDrgKeyCTime_KeyPress, for the inspection time box.
        /// </summary>
        private void txtDrgInsptCTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            } base.OnKeyPress(e);
        }

        /// <summary>
        /// Same digit-and-backspace filter, for the maximum payment mode box.
        /// </summary>
        private void txtMaxPayMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            } base.OnKeyPress(e);
        }

        /// <summary>
        /// Same digit-and-backspace filter, for the close-to-expiry time box.
        /// </summary>
        private void txtDrgCloseUsefulTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            } base.OnKeyPress(e);
        }
        #endregion

        private void btnUpdate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The manual update button is enabled only while automatic update is off, and the two
        /// states stay opposite on every toggle.
        /// </summary>
        private void cbIsAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            btnUpdate.Enabled = !cbIsAutoUpdate.Checked;
        }

        #region 监管码

        /// <summary>
        /// Only an OK result copies the chosen folder into txtMcdPath; cancelling keeps the old
        /// text. The folder is checked for existence only when saving.
        /// </summary>
        private void btnMCDBuildPath_Click(object sender, EventArgs e)
        {
            DialogResult res = fbdMcdPath.ShowDialog();

            if (res == DialogResult.OK)
            {
                txtMcdPath.Text = fbdMcdPath.SelectedPath;
            }
        }

        private void btnMCDPath_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            // With several files selected, FileName returns only the first, so only one path
            // reaches txtMcdFilePath.
            openFileDialog.Multiselect = true;//该值确定是否可以选择多个文件
            openFileDialog.Title = "请选择文件";
            // The filter shows only files ending in .exe.
            openFileDialog.Filter = "exe文件|*.exe";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtMcdFilePath.Text = openFileDialog.FileName;
            }

        }
        #endregion

        #region 事件
        /// <summary>
        /// 提成方式按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The handler is shared by the three commission radio buttons; a sender that is
                // not a RadioButton makes rdbtn null, and the exception from the next line is
                // logged by the catch below.
                RadioButton rdbtn = sender as RadioButton;
                // Drops the first two characters of the control name and compares the rest without
                // regard to case. For example, rdFixedAmount becomes "FixedAmount", then
                // "fixedamount", which is mode 2. A radio button named any other way matches no
                // case and leaves CommMethod unchanged.
                string rdBtnName = rdbtn.Name.Substring(2);
                switch (rdBtnName.ToLower())
                {
                    case "null":
                        CommMethod = 0;
                        // Every branch passes 0 as the value, so the negative-value reset in
                        // SetRdBtnGp is never reached from here.
                        SetRdBtnGp(0, 0);
                        break;
                    case "commissionratio":
                        CommMethod = 1;
                        SetRdBtnGp(1, 0);
                        break;
                    case "fixedamount":
                        CommMethod = 2;
                        SetRdBtnGp(2, 0);
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "提成方式设置失败！", ex, true);
            }
        }

        /// <summary>
        /// 设置提成方式radioButton
        /// </summary>
        /// <param name="commType"></param>
        /// <param name="commValue"></param>
        private void SetRdBtnGp(int commType, decimal commValue)
        {
            // Enables only the input box that belongs to the chosen mode and sets both boxes back
            // to 0 first. Switching between ratio and fixed amount therefore loses whatever was
            // typed before.
            try
            {
                CommMethod = commType;
                // Both values are cleared before the switch, so even a commType outside 0 to 2
                // zeroes them while leaving the enabled states as they were.
                this.txtFixedAmount.Value = 0;
                this.txtCommissionRatio.Value = 0;
                switch (commType)
                {
                    case 0:
                        // Clears the stored value only when a negative value comes in with mode 0;
                        // a value of zero or more leaves strCommValue as it was.
                        if (commValue < 0)
                        {
                            strCommValue = 0;
                        }
                        this.txtFixedAmount.Enabled = false;
                        this.txtCommissionRatio.Enabled = false;
                        break;
                    case 1:
                        this.txtFixedAmount.Enabled = false;
                        this.txtCommissionRatio.Enabled = true;
                        break;
                    case 2:
                        this.txtFixedAmount.Enabled = true;
                        this.txtCommissionRatio.Enabled = false;
                        break;
                }

            }
            catch (Exception ex)
            {
                // Errors are logged with the caller's module name and not thrown again, so a
                // failure here leaves CommMethod already set to commType.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "提成方式设置错误！", ex, true);
            }

        }
        /// <summary>
        /// 提成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbTC_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when Checked is set in code, so the warning can appear on
            // any change to checked, not only on a user click.
            if (this.cbTC.Checked)
            {
                this.gbRoyalty.Enabled = true;
                // The warning is shown every time the box becomes checked, before anything is
                // saved.
                CommonUtil.ShowInformation("将会修改所有商品的提成方式，请谨慎操作！");
            }
            else
            {
                // Unchecking disables the commission group and zeroes both amounts, so a later
                // save sees 0 in each box whatever was typed before.
                this.gbRoyalty.Enabled = false;
                this.txtCommissionRatio.Value = 0;
                this.txtFixedAmount.Value = 0;
            }
        }
        #endregion

        #region 控件
        /// <summary>
        /// Designer-managed container for components that need disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.TabControl tabCParamSet;
        private System.Windows.Forms.FolderBrowserDialog fbdMcdPath;
        private System.Windows.Forms.TabPage tbBasic;
        private System.Windows.Forms.TabPage tbMonCode;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label9;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxEx1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxEx2;
        private System.Windows.Forms.Label label17;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxEx3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numUpDownEx1;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numUpDownEx2;
        private System.Windows.Forms.Label label26;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numUpDownEx3;
        private System.Windows.Forms.Label label27;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxEx4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label28;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numUpDownEx4;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numUpDownEx5;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numUpDownEx6;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.GroupBox gbBMonCode;
        /// <summary>
        /// Holds the single .exe path chosen in btnMCDPath_Click; saving does not check it.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMcdFilePath;
        private System.Windows.Forms.Button btnMCDPath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblIDNum;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtIDNum;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label46;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtActor;
        private System.Windows.Forms.Label label45;
        /// <summary>
        /// Report folder path. When it is not empty it must exist or equal the default MonCode
        /// folder for the save to continue.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMcdPath;
        private System.Windows.Forms.Button btnMCDBuildPath;
        private System.Windows.Forms.Label labelBase3;
        /// <summary>
        /// ID type selector that ValiIDTypeControl checks before the model is written.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbIDType;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.CheckBox cbIsPackLevelIII;
        private System.Windows.Forms.CheckBox cbIsPackLevelII;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.CheckBox cbIsPackLevelI;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.GroupBox gpBBaseSet;
        private System.Windows.Forms.CheckBox cbIsPunchCard;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbIsQuickSave;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cbCanNgtvStk;
        private System.Windows.Forms.CheckBox cbIsStkQtyTain;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.CheckBox cbIsJmUpload;
        private System.Windows.Forms.GroupBox gbStockWarnSet;
        private System.Windows.Forms.CheckBox cbMinStock;
        private System.Windows.Forms.CheckBox cbMaxStock;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtMinStock;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtMaxStock;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtDrgCloseUsefulTime;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nUDDigit;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtDrgInsptCTime;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtDrgKeyCTime;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbCanChk;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// When checked, saving requires a report person in txtActor.
        /// </summary>
        private System.Windows.Forms.CheckBox cbIsUseMonCode;
        private System.Windows.Forms.TabPage tbGSPCheckSet;
        private System.Windows.Forms.GroupBox gbGSPCheckSet;
        private System.Windows.Forms.CheckBox cbIsSaleExpiredDrug;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.CheckBox cbIsControlScope;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtBigDataTimeOut;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.CheckBox cbIsAutoUpdate;
        private System.Windows.Forms.Label lbIsAutoUpdate;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.CheckBox cbIsAutoRetailPrice;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtRate;
        private System.Windows.Forms.Label lbIsAutoRetailPrice;
        private System.Windows.Forms.Label lbRate;
        private System.Windows.Forms.Label lbIsAllowEditTime;
        private System.Windows.Forms.CheckBox cbIsAllowEditTime;
        private System.Windows.Forms.Label lbIsDefaultPer;
        private System.Windows.Forms.CheckBox cbIsDefaultPer;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.CheckBox cbMonBatch;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtArea;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPhone;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.CheckBox cbExternal;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtHospital;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoct;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.CheckBox cbControlApvMan;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.CheckBox cbControlGoodName;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.CheckBox cbControlSupplier;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.CheckBox cbIsAutPwd;
        private System.Windows.Forms.Label label51;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtSCloseTime;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.CheckBox cbIsCtrlApv;
        /// <summary>
        /// Batch query method; a SelectedValueEX_Int of 1 together with cbMonBatch makes txtArea
        /// and txtPhone required at save.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbMonBatchType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbBatchEditQry;
        private System.Windows.Forms.CheckBox cbBatchEditQry;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtBatchEditQry;
        private System.Windows.Forms.Label lbHistoryTime;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtHistoryPriceTime;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.CheckBox cbHasCheckShiftPermission;
        private System.Windows.Forms.Label lbHasCheckShiftPermission;
        private System.Windows.Forms.TabPage tbBasic2;
        private System.Windows.Forms.GroupBox gpBBaseSet2;
        private System.Windows.Forms.GroupBox gbGoodAbc;
        private System.Windows.Forms.Label lbC;
        private System.Windows.Forms.Label lbB;
        private System.Windows.Forms.Label lbA;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtAS;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label70;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtCE;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtBE;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtAE;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtCS;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtBS;
        private System.Windows.Forms.Label lbABCTime;
        private System.Windows.Forms.Label label79;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtABCTime;
        private System.Windows.Forms.Button btnUpdateGoodABC;
        /// <summary>
        /// Commission switch; its CheckedChanged handler enables gbRoyalty and warns that the
        /// setting applies to all goods.
        /// </summary>
        private System.Windows.Forms.CheckBox cbTC;
        private System.Windows.Forms.GroupBox gbRoyalty;
        /// <summary>
        /// The commission radio names must keep the two-character prefix followed by null,
        /// commissionratio or fixedamount, because rdBtn_Click maps modes from the name text.
        /// </summary>
        private System.Windows.Forms.RadioButton rdFixedAmount;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.RadioButton rdCommissionRatio;
        /// <summary>
        /// Fixed commission amount; save parses its Text as a decimal when the fixed amount option
        /// is chosen and commission is on.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtFixedAmount;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtCommissionRatio;
        private System.Windows.Forms.RadioButton rdNull;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbSpecialDrug;
        private System.Windows.Forms.Label label81;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtLongTimeQ;
        private System.Windows.Forms.Label lbLongTimeQ;
        private System.Windows.Forms.Label lbMonth;
        private System.Windows.Forms.CheckBox cbConApvUseful;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.CheckBox cbPerAutPwd;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.CheckBox cbNoPurNoBuyIn;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.CheckBox cbIsRealTimeGenerateFile;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label lbReportedData;
        private System.Windows.Forms.CheckBox cbReportedData;
        private System.Windows.Forms.CheckBox cbIsContainMajor;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.CheckBox cbIsCompatibilityGood;
        private System.Windows.Forms.Label lbIsCompatibilityGood;
        private System.Windows.Forms.Label lbIsMemberSpecial;
        private System.Windows.Forms.CheckBox cbIsMemberSpecial;
        private System.Windows.Forms.CheckBox cbIsShowAutoFilterRow;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.CheckBox cbIsSltBatchNoSale;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.CheckBox chkUserIsDoctor;
        private System.Windows.Forms.CheckBox cbIsEnablePrompt;
        private System.Windows.Forms.Label lbIsEnablePrompt;
        private System.Windows.Forms.CheckBox cbRegAutoGoodName;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.CheckBox cbIsContent;
        private System.Windows.Forms.Label lbIsContent;
        private System.Windows.Forms.CheckBox cbSpecialValidation;
        private System.Windows.Forms.Label lbSpecialValidation;
        private System.Windows.Forms.CheckBox cbRegBefore;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.CheckBox cbCanRegSaleRcpDrg;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.CheckBox cbCloseUsefulDate;
        private System.Windows.Forms.Label label93;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.CheckBox ckRcpForSaleEdit;
        private System.Windows.Forms.Label lbRcpForSaleEdit;
        private System.Windows.Forms.CheckBox cbCanSaleRcpDrg;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.CheckBox cbIsJmDownUpdate;
        private System.Windows.Forms.Button btEditColumn;
        private System.ComponentModel.BackgroundWorker bgwSync;
        private System.Windows.Forms.GroupBox gbMalingAmt;
        private System.Windows.Forms.Label label95;
        /// <summary>
        /// Bound in CommonBox to round half up, round down and round up, with values 1 to 3.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbMalingMethod;
        private System.Windows.Forms.Label label96;
        /// <summary>
        /// Bound in CommonBox to the shared item first, then 角 (1) and 分 (2).
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbMalingType;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtMalingMax;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TabPage tbRomoteSet;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        /// <summary>
        /// Remote audit server address, required at save only when cbIsRemote is checked and
        /// cbIsQRCode is not.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUrl;
        private System.Windows.Forms.CheckBox cbIsRemote;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtAuditTime;
        private System.Windows.Forms.CheckBox cbIsSaleByRemote;
        private System.Windows.Forms.Label label102;
        /// <summary>
        /// Removed from tabCParamSet at load unless the client name starts with "50", so code that
        /// reads controls on this page still works, but users cannot reach them.
        /// </summary>
        private System.Windows.Forms.TabPage tbCCSystem;
        private System.Windows.Forms.Label label1031;
        private System.Windows.Forms.CheckBox cbIsCCSystem;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCCSystemUrl;
        private System.Windows.Forms.Label label1041;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtCCSystemStock;
        private System.Windows.Forms.Label label1061;
        private System.Windows.Forms.Label label1051;
        private System.Windows.Forms.CheckBox cbReportedOutYZ;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label labReportedOutYZ;
        private System.Windows.Forms.Button btnUploadGoods;
        private System.Windows.Forms.Button btnUploadSupplier;
        private System.Windows.Forms.Button btnDownGoods;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.Button btnDownSupply;
        private System.Windows.Forms.CheckBox cbIsWZStandard;
        private System.Windows.Forms.Label lblIsWZStandard;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMedicalInstitutionID;
        private System.Windows.Forms.Label lbMedicalInstitutionID;
        private System.ComponentModel.BackgroundWorker bgwUploadGoods;
        private System.Windows.Forms.CheckBox cbIsGaopaiyi;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label lbRemember;
        private System.Windows.Forms.CheckBox cbIsRemember;
        private System.Windows.Forms.Label lbIsUseDropBox;
        private System.Windows.Forms.CheckBox cbIsUseDropBox;
        /// <summary>
        /// Checking this lifts the URL requirement for remote audit at save.
        /// </summary>
        private System.Windows.Forms.CheckBox cbIsQRCode;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Button btnvalidatepwd;
        private System.Windows.Forms.CheckBox cbIsShowpwd;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label104;
        /// <summary>
        /// Certificate password; trimmed and required at save only when the global isKeyMonCode
        /// setting is on.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBUKeypwd;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.CheckBox cbIsRegMessage;
        private System.Windows.Forms.Label label109;
        #endregion

    }

  
}
