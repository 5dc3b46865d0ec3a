/*
 * Recovers a company's registration record by phone verification: the user enters a company name
 * and mobile number, requests an SMS code, and confirms with that code. btnYanZ_Click posts a
 * signed send request and starts a one-second countdown on the button. btnSure_Click validates the
 * code through CheckQCode, fetches the company record, stamps it with a hardware-derived
 * identifier, saves it locally and publishes its codes globally. Both HTTP calls build the same
 * appkey/token header.
 */
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.PurchasePlan;
using EvsaTra.Base.Busi.Api.Sms;
using EvsaTra.Elralor.Data.Sync.Client.Utility;
using Evsatra.Common.SysCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    public class FrmDownLoadInfo : Form
    {
        #region 字段
        /// <summary>
        /// Seconds left before the code button is usable again; reset to 60 on each successful
        /// send.
        /// </summary>
        private int timeLast = 60;
         string appkey = "YOUR_APP_KEY";
         string appsert = "YOUR_APP_SECRET";
        /// <summary>
        /// Static, so the recovered record stays readable after the dialog closes; it is replaced
        /// on each confirmed lookup.
        /// </summary>
        public static JXC_S_CorpInfo Model;
        /// <summary>
        /// 远程注册验证码, taken in place of the SMS code (FrmDownLoadInfoN)
        /// </summary>
        protected string GeneralRegQCode = string.Empty;
        #endregion

        #region 构造函数
        public FrmDownLoadInfo()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        /// <summary>
        /// Shows the count and then decrements it, so from 60 the button reads 60, 59 … 1 over 60
        /// ticks of the 1000 ms interval; the tick showing 1 leaves timeLast at 0, which restores
        /// the label, re-enables the button and stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            btnYanZ.Text = string.Format("获取验证码({0})", timeLast--);

            if (timeLast <= 0)
            {
                btnYanZ.Text = "获取验证码";
                btnYanZ.Enabled = true;
                timer1.Stop();
            }
        }
        #endregion

        #region 方法
        private void btnYanZ_Click(object sender, EventArgs e)
        {
            var flag = new Evsatra.TelService.TelService().CheckMobileExists(txtMobile.Text.Trim());
            if (flag == false)
            {
                CommonUtil.ShowInformation("该手机号不存在！");
                CommonUtil.SetControlFocus(txtMobile);
                return;
            }

            // Disabled before the request so repeated clicks cannot send several codes; only the
            // failure branch re-enables it, otherwise the timer does.
            btnYanZ.Enabled = false;
            string urlStr = ApiBase.NoteSmsUrl + "/api/Phone/SendAliyunSms";
            var dt = ApiSmsService.GetDateTime();
            // The token is server time plus two minutes in yyyy-MM-dd HH:mm:ss form, then '$',
            // then the MD5 of appsert joined with that same string, so the receiver can recompute
            // the hash and check the expiry.
            string dateStr = string.Format("{0:yyyy-MM-dd HH:mm:ss}", dt.AddMinutes(2));
            string signature = Secret.MD5(appsert + dateStr);
            signature = dateStr + "$" + signature;

            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("appkey", appkey);
            header.Add("token", signature);
            string dataStr = "Phone=" + txtMobile.Text.Trim();
            QualityControlResultModel<string> result;

            bool isSuccess = WebHelper.Instrance.RequestPostDataShaderJson<QualityControlResultModel<string>>(urlStr, dataStr, out result, "utf-8", header, "application/x-www-form-urlencoded");

            // Only errorCode "00" counts as sent; a transport failure or any other code shows the
            // warning.
            if (isSuccess && result.errorCode.Equals("00"))
            {
                //验证码已发送，请注意查收
                CommonUtil.ShowInformation("发送成功！");
                timeLast = 60;
                timer1.Start();
                CommonUtil.SetControlFocus(txtQCode);
            }
            else
            {
                CommonUtil.ShowWarning("发送失败！");
                btnYanZ.Enabled = true;
            }
        }
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (!CheckQCode())
                return;
            var imp = new Evsatra.TelService.TelService();
            // Looks the company up by name and mobile as typed, without trimming; the record's
            // CorpCode then becomes its ID.
            Model = imp.GetCorpInfo(txtCropName.Text, txtMobile.Text);
            Model.ID = Model.CorpCode;
            var MACAddress = new SoftReg().GetSoftRegNo();//硬件认证码
            var CorpCode = Model.CorpCode;

            // A registration number that passes CheckSoftReg is prefixed to the company code, so
            // "AB12" with code "C01" gives "AB12C01"; an empty or rejected one leaves just "C01".
            if (!CheckSoftReg(MACAddress)) //如果硬件认证码无效，则直接使用企业编码
                MACAddress = CorpCode;
            else
                MACAddress = MACAddress + CorpCode;

            Model.MACAddress = MACAddress;
            JXC_S_CorpInfoService busi = new JXC_S_CorpInfoService();
            // GetCount with an empty filter counts existing rows: with none the record is
            // inserted, otherwise Update is called with it.
            var i = busi.GetCount("");
            if (i == 0)
                busi.Add(Model);
            else
                busi.Update(Model);
            //方便注册界面的验证
            GlobalConst.GetInstance().LtAddress = Model.LtAddress;
            // Publishes the company code and name globally for later screens; setting DialogResult
            // then closes the modal dialog with OK.
            Global.GetInstance().EntpCode = Model.CorpCode;
            Global.CorpCode = Model.CorpCode;
            Global.CorpName = Model.CorpName;
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Returns true only for a non-blank code that equals GeneralRegQCode or that the SMS
        /// service confirms; a blank code warns without any request, and a rejected one is logged
        /// with the service's message when a reply was parsed.
        /// </summary>
        private bool CheckQCode()
        {
            if (string.IsNullOrWhiteSpace(this.txtQCode.Text))
            {
                CommonUtil.ShowWarning("请输入验证码！");
                return false;
            }
            if (!string.IsNullOrWhiteSpace(GeneralRegQCode) && txtQCode.Text.Trim() == GeneralRegQCode)
            {
                return true;
            }

            string urlStr = ApiBase.NoteSmsUrl + "/api/Phone/ValidateAliyunSms";
            var dt = ApiSmsService.GetDateTime();
            string dateStr = string.Format("{0:yyyy-MM-dd HH:mm:ss}", dt.AddMinutes(2));
            string signature = Secret.MD5(appsert + dateStr);
            signature = dateStr + "$" + signature;
            
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("appkey", appkey);
            header.Add("token", signature);
            string dataStr = "Phone=" + txtMobile.Text.Trim() + "&Code=" + txtQCode.Text.Trim();
            QualityControlResultModel<string> result;

            bool isSuccess= WebHelper.Instrance.RequestPostDataShaderJson<QualityControlResultModel<string>>(urlStr, dataStr, out result, "utf-8", header, "application/x-www-form-urlencoded");

            if (isSuccess && result.errorCode == "00")
            {
                return true;
            }
            else
            {
                ErrorHandler.LogError("短信验证", "验证码错误！", new Exception(result == null ? "验证码错误！" : result.errorMsg), true);
                return false;
            }
        }
        /// <summary>
        /// Accepts a non-empty string whose every character is a digit or lies between 'A' and 'z'
        /// inclusive; "AB12" passes, "AB-12" fails on '-'.
        /// </summary>
        private bool CheckSoftReg(string reginfo)
        {
            if (string.IsNullOrEmpty(reginfo))
                return false;
            char[] charr = reginfo.ToCharArray();
            foreach (Char c in charr)
            {
                if (c < '0' || c > '9')
                {
                    if (c < 'A' || c > 'z')
                        return false;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// While the mobile number is edited, Enter triggers the send-code button; editing the code
        /// box switches Enter to confirm.
        /// </summary>
        private void txtMobile_TextChanged(object sender, EventArgs e)
        {
            AcceptButton = btnYanZ;
        }

        private void txtQCode_TextChanged(object sender, EventArgs e)
        {
            AcceptButton = btnSure;
        }

        #region 设计器生成的代码
        private IContainer components = null;
        private Label label9;
        private Button btnYanZ;
        private TextBox txtQCode;
        private Label label8;
        private Label label21;
        private Label label18;
        private TextBoxEx txtMobile;
        private TextBoxEx txtCropName;
        private Label label13;
        private Label label11;
        private Button btnSure;
        private Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.label9 = new Label();
            this.btnYanZ = new Button();
            this.txtQCode = new TextBox();
            this.label8 = new Label();
            this.label21 = new Label();
            this.label18 = new Label();
            this.txtMobile = new TextBoxEx(this.components);
            this.txtCropName = new TextBoxEx(this.components);
            this.label13 = new Label();
            this.label11 = new Label();
            this.btnSure = new Button();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.Red;
            this.label9.Location = new Point(26, 78);
            this.label9.Name = "label9";
            this.label9.Size = new Size(11, 12);
            this.label9.TabIndex = 100;
            this.label9.Text = "*";
            // 
            // btnYanZ
            // 
            this.btnYanZ.Location = new Point(208, 74);
            this.btnYanZ.Name = "btnYanZ";
            this.btnYanZ.Size = new Size(113, 23);
            this.btnYanZ.TabIndex = 99;
            this.btnYanZ.Text = "获取验证码";
            this.btnYanZ.UseVisualStyleBackColor = true;
            this.btnYanZ.Click += new EventHandler(this.btnYanZ_Click);
            // 
            // txtQCode
            // 
            this.txtQCode.Location = new Point(104, 74);
            this.txtQCode.Name = "txtQCode";
            this.txtQCode.Size = new Size(95, 21);
            this.txtQCode.TabIndex = 98;
            this.txtQCode.TextChanged += new EventHandler(this.txtQCode_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(52, 78);
            this.label8.Name = "label8";
            this.label8.Size = new Size(47, 12);
            this.label8.TabIndex = 97;
            this.label8.Text = "验证码:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = Color.Red;
            this.label21.Location = new Point(26, 49);
            this.label21.Name = "label21";
            this.label21.Size = new Size(11, 12);
            this.label21.TabIndex = 96;
            this.label21.Text = "*";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = Color.Red;
            this.label18.Location = new Point(26, 18);
            this.label18.Name = "label18";
            this.label18.Size = new Size(11, 12);
            this.label18.TabIndex = 95;
            this.label18.Text = "*";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new Point(104, 45);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new Size(217, 21);
            this.txtMobile.TabIndex = 94;
            this.txtMobile.TextChanged += new EventHandler(this.txtMobile_TextChanged);
            // 
            // txtCropName
            // 
            this.txtCropName.Location = new Point(104, 14);
            this.txtCropName.Name = "txtCropName";
            this.txtCropName.Size = new Size(217, 21);
            this.txtCropName.TabIndex = 93;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(58, 49);
            this.label13.Name = "label13";
            this.label13.Size = new Size(41, 12);
            this.label13.TabIndex = 92;
            this.label13.Text = "手 机:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(40, 18);
            this.label11.Name = "label11";
            this.label11.Size = new Size(59, 12);
            this.label11.TabIndex = 91;
            this.label11.Text = "企业名称:";
            // 
            // btnSure
            // 
            this.btnSure.Location = new Point(208, 118);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new Size(112, 23);
            this.btnSure.TabIndex = 102;
            this.btnSure.Text = "确认";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // FrmDownLoadInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(348, 153);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnYanZ);
            this.Controls.Add(this.txtQCode);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.txtCropName);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label11);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(364, 192);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(364, 192);
            this.Name = "FrmDownLoadInfo";
            this.ShowIcon = false;
            this.Text = "找回注册信息";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
