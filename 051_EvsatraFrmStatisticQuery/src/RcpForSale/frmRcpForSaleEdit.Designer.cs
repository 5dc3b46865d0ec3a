using Evsatra.Base.UserCrl.BaseCrl;
using System;

namespace Evsatra.Frm.StatisticQuery.RcpForSale
{
    partial class frmRcpForSaleEdit
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtIDNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase8 = new System.Windows.Forms.Label();
            this.groupBoxBase1 = new System.Windows.Forms.GroupBox();
            this.cbPartyMember = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lbPartyMember = new System.Windows.Forms.Label();
            this.cmbDepoly = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.rtnOuterRcp = new System.Windows.Forms.RadioButton();
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.txtRcpContent = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.cbDoct = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtDoct = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbDoct = new System.Windows.Forms.Label();
            this.cbDept = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtHospital = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.rtnInnerRcp = new System.Windows.Forms.RadioButton();
            this.lbDept = new System.Windows.Forms.Label();
            this.lbHospital = new System.Windows.Forms.Label();
            this.txtAddress = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtContact = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.numAge = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.cbSex = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtClientName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.groupBoxBase1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAge)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.BackgroundImage = null;
            this.panelData.Controls.Add(this.txtIDNum);
            this.panelData.Controls.Add(this.labelBase8);
            this.panelData.Controls.Add(this.groupBoxBase1);
            this.panelData.Controls.Add(this.txtAddress);
            this.panelData.Controls.Add(this.labelBase5);
            this.panelData.Controls.Add(this.txtContact);
            this.panelData.Controls.Add(this.labelBase4);
            this.panelData.Controls.Add(this.numAge);
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.cbSex);
            this.panelData.Controls.Add(this.labelBase2);
            this.panelData.Controls.Add(this.txtClientName);
            this.panelData.Controls.Add(this.labelBase1);
            this.panelData.Size = new System.Drawing.Size(343, 481);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnOK);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 528);
            this.panelBottom_Base.Size = new System.Drawing.Size(344, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(334, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(313, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(344, 47);
            // 
            // txtIDNum
            // 
            this.txtIDNum.Location = new System.Drawing.Point(90, 72);
            this.txtIDNum.Name = "txtIDNum";
            this.txtIDNum.Size = new System.Drawing.Size(194, 21);
            this.txtIDNum.TabIndex = 38;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(24, 75);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(65, 12);
            this.labelBase8.TabIndex = 46;
            this.labelBase8.Text = "身份证号：";
            // 
            // groupBoxBase1
            // 
            this.groupBoxBase1.Controls.Add(this.cbPartyMember);
            this.groupBoxBase1.Controls.Add(this.lbPartyMember);
            this.groupBoxBase1.Controls.Add(this.cmbDepoly);
            this.groupBoxBase1.Controls.Add(this.label1);
            this.groupBoxBase1.Controls.Add(this.rtnOuterRcp);
            this.groupBoxBase1.Controls.Add(this.txtRemark);
            this.groupBoxBase1.Controls.Add(this.labelBase7);
            this.groupBoxBase1.Controls.Add(this.txtRcpContent);
            this.groupBoxBase1.Controls.Add(this.labelBase6);
            this.groupBoxBase1.Controls.Add(this.cbDoct);
            this.groupBoxBase1.Controls.Add(this.txtDoct);
            this.groupBoxBase1.Controls.Add(this.lbDoct);
            this.groupBoxBase1.Controls.Add(this.cbDept);
            this.groupBoxBase1.Controls.Add(this.txtHospital);
            this.groupBoxBase1.Controls.Add(this.rtnInnerRcp);
            this.groupBoxBase1.Controls.Add(this.lbDept);
            this.groupBoxBase1.Controls.Add(this.lbHospital);
            this.groupBoxBase1.Location = new System.Drawing.Point(2, 167);
            this.groupBoxBase1.Name = "groupBoxBase1";
            this.groupBoxBase1.Size = new System.Drawing.Size(339, 310);
            this.groupBoxBase1.TabIndex = 45;
            this.groupBoxBase1.TabStop = false;
            this.groupBoxBase1.Text = "处方单信息";
            // 
            // cbPartyMember
            // 
            this.cbPartyMember.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartyMember.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPartyMember.FormattingEnabled = true;
            this.cbPartyMember.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbPartyMember.Location = new System.Drawing.Point(78, 120);
            this.cbPartyMember.Name = "cbPartyMember";
            this.cbPartyMember.SelectedValueEX = null;
            this.cbPartyMember.SelectedValueEX_Int = null;
            this.cbPartyMember.SelectedValueEX_Str = "";
            this.cbPartyMember.Size = new System.Drawing.Size(129, 20);
            this.cbPartyMember.TabIndex = 11;
            this.cbPartyMember.SelectedIndexChanged += new System.EventHandler(this.cbPartyMember_SelectedIndexChanged);
            // 
            // lbPartyMember
            // 
            this.lbPartyMember.AutoSize = true;
            this.lbPartyMember.Location = new System.Drawing.Point(27, 123);
            this.lbPartyMember.Name = "lbPartyMember";
            this.lbPartyMember.Size = new System.Drawing.Size(53, 12);
            this.lbPartyMember.TabIndex = 43;
            this.lbPartyMember.Text = "审方员：";
            // 
            // cmbDepoly
            // 
            this.cmbDepoly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepoly.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbDepoly.FormattingEnabled = true;
            this.cmbDepoly.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cmbDepoly.Location = new System.Drawing.Point(78, 155);
            this.cmbDepoly.Name = "cmbDepoly";
            this.cmbDepoly.SelectedValueEX = null;
            this.cmbDepoly.SelectedValueEX_Int = null;
            this.cmbDepoly.SelectedValueEX_Str = "";
            this.cmbDepoly.Size = new System.Drawing.Size(129, 20);
            this.cmbDepoly.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 158);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 41;
            this.label1.Text = "调配员：";
            // 
            // rtnOuterRcp
            // 
            this.rtnOuterRcp.AutoSize = true;
            this.rtnOuterRcp.Location = new System.Drawing.Point(138, 20);
            this.rtnOuterRcp.Name = "rtnOuterRcp";
            this.rtnOuterRcp.Size = new System.Drawing.Size(71, 16);
            this.rtnOuterRcp.TabIndex = 7;
            this.rtnOuterRcp.TabStop = true;
            this.rtnOuterRcp.Text = "外部处方";
            this.rtnOuterRcp.UseVisualStyleBackColor = true;
            this.rtnOuterRcp.CheckedChanged += new System.EventHandler(this.rtnInnerRcp_CheckedChanged);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(79, 277);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(232, 21);
            this.txtRemark.TabIndex = 13;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(39, 280);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(41, 12);
            this.labelBase7.TabIndex = 39;
            this.labelBase7.Text = "备注：";
            // 
            // txtRcpContent
            // 
            this.txtRcpContent.Location = new System.Drawing.Point(79, 191);
            this.txtRcpContent.Multiline = true;
            this.txtRcpContent.Name = "txtRcpContent";
            this.txtRcpContent.Size = new System.Drawing.Size(232, 72);
            this.txtRcpContent.TabIndex = 12;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(15, 194);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(65, 12);
            this.labelBase6.TabIndex = 37;
            this.labelBase6.Text = "处方内容：";
            // 
            // cbDoct
            // 
            this.cbDoct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDoct.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbDoct.FormattingEnabled = true;
            this.cbDoct.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbDoct.Location = new System.Drawing.Point(78, 84);
            this.cbDoct.Name = "cbDoct";
            this.cbDoct.SelectedValueEX = null;
            this.cbDoct.SelectedValueEX_Int = null;
            this.cbDoct.SelectedValueEX_Str = "";
            this.cbDoct.Size = new System.Drawing.Size(129, 20);
            this.cbDoct.TabIndex = 9;            
            // 
            // txtDoct
            // 
            this.txtDoct.Location = new System.Drawing.Point(79, 84);
            this.txtDoct.MaxLength = 256;
            this.txtDoct.Name = "txtDoct";
            this.txtDoct.Size = new System.Drawing.Size(129, 21);
            this.txtDoct.TabIndex = 5;
            this.txtDoct.TabStop = false;
            // 
            // lbDoct
            // 
            this.lbDoct.AutoSize = true;
            this.lbDoct.Location = new System.Drawing.Point(39, 87);
            this.lbDoct.Name = "lbDoct";
            this.lbDoct.Size = new System.Drawing.Size(41, 12);
            this.lbDoct.TabIndex = 36;
            this.lbDoct.Text = "医生：";
            // 
            // cbDept
            // 
            this.cbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbDept.FormattingEnabled = true;
            this.cbDept.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbDept.Location = new System.Drawing.Point(79, 47);
            this.cbDept.Name = "cbDept";
            this.cbDept.SelectedValueEX = null;
            this.cbDept.SelectedValueEX_Int = null;
            this.cbDept.SelectedValueEX_Str = "";
            this.cbDept.Size = new System.Drawing.Size(128, 20);
            this.cbDept.TabIndex = 8;            
            // 
            // txtHospital
            // 
            this.txtHospital.Location = new System.Drawing.Point(80, 47);
            this.txtHospital.MaxLength = 64;
            this.txtHospital.Name = "txtHospital";
            this.txtHospital.Size = new System.Drawing.Size(128, 21);
            this.txtHospital.TabIndex = 3;
            this.txtHospital.TabStop = false;
            // 
            // rtnInnerRcp
            // 
            this.rtnInnerRcp.AutoSize = true;
            this.rtnInnerRcp.Checked = true;
            this.rtnInnerRcp.Location = new System.Drawing.Point(41, 20);
            this.rtnInnerRcp.Name = "rtnInnerRcp";
            this.rtnInnerRcp.Size = new System.Drawing.Size(71, 16);
            this.rtnInnerRcp.TabIndex = 6;
            this.rtnInnerRcp.TabStop = true;
            this.rtnInnerRcp.Text = "内部处方";
            this.rtnInnerRcp.UseVisualStyleBackColor = true;
            this.rtnInnerRcp.CheckedChanged += new System.EventHandler(this.rtnInnerRcp_CheckedChanged);
            // 
            // lbDept
            // 
            this.lbDept.AutoSize = true;
            this.lbDept.Location = new System.Drawing.Point(39, 50);
            this.lbDept.Name = "lbDept";
            this.lbDept.Size = new System.Drawing.Size(41, 12);
            this.lbDept.TabIndex = 12;
            this.lbDept.Text = "科室：";
            // 
            // lbHospital
            // 
            this.lbHospital.AutoSize = true;
            this.lbHospital.Location = new System.Drawing.Point(39, 50);
            this.lbHospital.Name = "lbHospital";
            this.lbHospital.Size = new System.Drawing.Size(41, 12);
            this.lbHospital.TabIndex = 32;
            this.lbHospital.Text = "医院：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(90, 138);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(194, 21);
            this.txtAddress.TabIndex = 41;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(24, 141);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(65, 12);
            this.labelBase5.TabIndex = 44;
            this.labelBase5.Text = "联系地址：";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(90, 105);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(194, 21);
            this.txtContact.TabIndex = 39;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(24, 108);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 43;
            this.labelBase4.Text = "联系方式：";
            // 
            // numAge
            // 
            this.numAge.Location = new System.Drawing.Point(197, 38);
            this.numAge.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numAge.Name = "numAge";
            this.numAge.Size = new System.Drawing.Size(47, 21);
            this.numAge.TabIndex = 37;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(150, 42);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(41, 12);
            this.labelBase3.TabIndex = 42;
            this.labelBase3.Text = "年龄：";
            // 
            // cbSex
            // 
            this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSex.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSex.FormattingEnabled = true;
            this.cbSex.Location = new System.Drawing.Point(90, 39);
            this.cbSex.Name = "cbSex";
            this.cbSex.SelectedValueEX = null;
            this.cbSex.SelectedValueEX_Int = null;
            this.cbSex.SelectedValueEX_Str = "";
            this.cbSex.Size = new System.Drawing.Size(43, 20);
            this.cbSex.TabIndex = 36;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(48, 42);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(41, 12);
            this.labelBase2.TabIndex = 40;
            this.labelBase2.Text = "性别：";
            // 
            // txtClientName
            // 
            this.txtClientName.Location = new System.Drawing.Point(90, 6);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Size = new System.Drawing.Size(154, 21);
            this.txtClientName.TabIndex = 34;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(48, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(41, 12);
            this.labelBase1.TabIndex = 35;
            this.labelBase1.Text = "姓名：";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(168, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "确  定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(253, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmRcpForSaleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 566);
            this.Name = "frmRcpForSaleEdit";
            this.ShowIcon = false;
            this.Text = "处方单登记";
            this.Load += new System.EventHandler(this.frmRcpForSale_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.groupBoxBase1.ResumeLayout(false);
            this.groupBoxBase1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAge)).EndInit();
            this.ResumeLayout(false);

        }

        
        #endregion

        TextBoxEx txtIDNum;
        System.Windows.Forms.Label labelBase8;
        System.Windows.Forms.GroupBox groupBoxBase1;
        ComboBoxEx cbPartyMember;
        System.Windows.Forms.Label lbPartyMember;
        ComboBoxEx cmbDepoly;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.RadioButton rtnOuterRcp;
        TextBoxEx txtRemark;
        System.Windows.Forms.Label labelBase7;
        TextBoxEx txtRcpContent;
        System.Windows.Forms.Label labelBase6;
        ComboBoxEx cbDoct;
        TextBoxEx txtDoct;
        System.Windows.Forms.Label lbDoct;
        ComboBoxEx cbDept;
        TextBoxEx txtHospital;
        System.Windows.Forms.RadioButton rtnInnerRcp;
        System.Windows.Forms.Label lbDept;
        System.Windows.Forms.Label lbHospital;
        TextBoxEx txtAddress;
        System.Windows.Forms.Label labelBase5;
        TextBoxEx txtContact;
        System.Windows.Forms.Label labelBase4;
        NumUpDownEx numAge;
        System.Windows.Forms.Label labelBase3;
        ComboBoxEx cbSex;
        System.Windows.Forms.Label labelBase2;
        TextBoxEx txtClientName;
        System.Windows.Forms.Label labelBase1;
        System.Windows.Forms.Button btnOK;
        System.Windows.Forms.Button btnExit;
    }
}
