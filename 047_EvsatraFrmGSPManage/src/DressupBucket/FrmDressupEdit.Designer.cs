using System;
using System.ComponentModel;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;


namespace Evsatra.Frm.GSPManage.DressupBucket
{
    partial class FrmDressupEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblSecond = new System.Windows.Forms.Label();
            this.txtBatchNo = new TextBoxEx(this.components);
            this.lblMaintain = new System.Windows.Forms.Label();
            this.txtFactory = new TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtFactoryAddr = new TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtStyle = new TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtGoodName = new TextBoxEx(this.components);
            this.lblDevice = new System.Windows.Forms.Label();
            this.dtDBData = new DateTimeEx(this.components);
            this.lblFirst = new System.Windows.Forms.Label();
            this.btnSelGood = new System.Windows.Forms.Button();
            this.txtQuantity = new NumUpDownEx(this.components);
            this.labelBase31 = new System.Windows.Forms.Label();
            this.cmbBOperName = new ComboBoxEx(this.components);
            this.cmbBRePsnName = new ComboBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtQualityStatus = new TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.lblQuantity);
            this.panelData.Controls.Add(this.lblGoodName);
            this.panelData.Controls.Add(this.txtQualityStatus);
            this.panelData.Controls.Add(this.label2);
            this.panelData.Controls.Add(this.cmbBRePsnName);
            this.panelData.Controls.Add(this.label1);
            this.panelData.Controls.Add(this.cmbBOperName);
            this.panelData.Controls.Add(this.labelBase31);
            this.panelData.Controls.Add(this.txtQuantity);
            this.panelData.Controls.Add(this.btnSelGood);
            this.panelData.Controls.Add(this.lblSecond);
            this.panelData.Controls.Add(this.txtBatchNo);
            this.panelData.Controls.Add(this.lblMaintain);
            this.panelData.Controls.Add(this.txtFactory);
            this.panelData.Controls.Add(this.labelBase5);
            this.panelData.Controls.Add(this.txtFactoryAddr);
            this.panelData.Controls.Add(this.labelBase4);
            this.panelData.Controls.Add(this.txtStyle);
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.txtGoodName);
            this.panelData.Controls.Add(this.lblDevice);
            this.panelData.Controls.Add(this.dtDBData);
            this.panelData.Controls.Add(this.lblFirst);
            this.panelData.Size = new System.Drawing.Size(453, 305);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 352);
            this.panelBottom_Base.Size = new System.Drawing.Size(454, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(444, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(423, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(454, 47);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(254, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(335, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 41;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(1, 257);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(77, 12);
            this.lblSecond.TabIndex = 44;
            this.lblSecond.Text = "装斗人签字：";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(86, 78);
            this.txtBatchNo.MaxLength = 32;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(100, 21);
            this.txtBatchNo.TabIndex = 36;
            // 
            // lblMaintain
            // 
            this.lblMaintain.AutoSize = true;
            this.lblMaintain.Location = new System.Drawing.Point(37, 82);
            this.lblMaintain.Name = "lblMaintain";
            this.lblMaintain.Size = new System.Drawing.Size(41, 12);
            this.lblMaintain.TabIndex = 42;
            this.lblMaintain.Text = "批号：";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(83, 145);
            this.txtFactory.MaxLength = 128;
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(340, 21);
            this.txtFactory.TabIndex = 33;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(13, 148);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(65, 12);
            this.labelBase5.TabIndex = 38;
            this.labelBase5.Text = "生产厂家：";
            // 
            // txtFactoryAddr
            // 
            this.txtFactoryAddr.Location = new System.Drawing.Point(83, 110);
            this.txtFactoryAddr.MaxLength = 128;
            this.txtFactoryAddr.Name = "txtFactoryAddr";
            this.txtFactoryAddr.Size = new System.Drawing.Size(340, 21);
            this.txtFactoryAddr.TabIndex = 31;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(37, 113);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(41, 12);
            this.labelBase4.TabIndex = 35;
            this.labelBase4.Text = "产地：";
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(302, 47);
            this.txtStyle.MaxLength = 128;
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.Size = new System.Drawing.Size(121, 21);
            this.txtStyle.TabIndex = 30;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(254, 51);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(41, 12);
            this.labelBase3.TabIndex = 32;
            this.labelBase3.Text = "规格：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(86, 46);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(100, 21);
            this.txtGoodName.TabIndex = 26;
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(13, 50);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(65, 12);
            this.lblDevice.TabIndex = 27;
            this.lblDevice.Text = "中药名称：";
            // 
            // dtDBData
            // 
            this.dtDBData.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtDBData.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtDBData.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtDBData.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtDBData.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtDBData.CustomFormat = "yyyy-MM-dd";
            this.dtDBData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDBData.Location = new System.Drawing.Point(86, 15);
            this.dtDBData.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtDBData.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtDBData.Name = "dtDBData";
            this.dtDBData.Size = new System.Drawing.Size(100, 21);
            this.dtDBData.TabIndex = 25;
            // 
            // lblFirst
            // 
            this.lblFirst.AutoSize = true;
            this.lblFirst.Location = new System.Drawing.Point(13, 19);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(65, 12);
            this.lblFirst.TabIndex = 24;
            this.lblFirst.Text = "装斗日期：";
            // 
            // btnSelGood
            // 
            this.btnSelGood.Location = new System.Drawing.Point(202, 45);
            this.btnSelGood.Name = "btnSelGood";
            this.btnSelGood.Size = new System.Drawing.Size(25, 23);
            this.btnSelGood.TabIndex = 66;
            this.btnSelGood.Text = "...";
            this.btnSelGood.Click += new System.EventHandler(this.btnSelGood_Click);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(302, 78);
            this.txtQuantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(121, 21);
            this.txtQuantity.TabIndex = 67;
            // 
            // labelBase31
            // 
            this.labelBase31.AutoSize = true;
            this.labelBase31.Location = new System.Drawing.Point(236, 82);
            this.labelBase31.Name = "labelBase31";
            this.labelBase31.Size = new System.Drawing.Size(59, 12);
            this.labelBase31.TabIndex = 68;
            this.labelBase31.Text = "装斗数量:";
            // 
            // cmbBOperName
            // 
            this.cmbBOperName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBOperName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBOperName.FormattingEnabled = true;
            this.cmbBOperName.Location = new System.Drawing.Point(89, 253);
            this.cmbBOperName.Name = "cmbBOperName";
            this.cmbBOperName.SelectedValueEX = null;
            this.cmbBOperName.SelectedValueEX_Int = null;
            this.cmbBOperName.SelectedValueEX_Str = "";
            this.cmbBOperName.Size = new System.Drawing.Size(100, 20);
            this.cmbBOperName.TabIndex = 69;
            this.cmbBOperName.SelectionChangeCommitted += new System.EventHandler(this.cmbBOperName_SelectionChangeCommitted);
            // 
            // cmbBRePsnName
            // 
            this.cmbBRePsnName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBRePsnName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBRePsnName.FormattingEnabled = true;
            this.cmbBRePsnName.Location = new System.Drawing.Point(305, 253);
            this.cmbBRePsnName.Name = "cmbBRePsnName";
            this.cmbBRePsnName.SelectedValueEX = null;
            this.cmbBRePsnName.SelectedValueEX_Int = null;
            this.cmbBRePsnName.SelectedValueEX_Str = "";
            this.cmbBRePsnName.Size = new System.Drawing.Size(121, 20);
            this.cmbBRePsnName.TabIndex = 71;
            this.cmbBRePsnName.SelectionChangeCommitted += new System.EventHandler(this.cmbBRePsnName_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(221, 257);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 70;
            this.label1.Text = "复核人签字：";
            // 
            // txtQualityStatus
            // 
            this.txtQualityStatus.Location = new System.Drawing.Point(86, 181);
            this.txtQualityStatus.MaxLength = 32;
            this.txtQualityStatus.Multiline = true;
            this.txtQualityStatus.Name = "txtQualityStatus";
            this.txtQualityStatus.Size = new System.Drawing.Size(340, 57);
            this.txtQualityStatus.TabIndex = 72;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 73;
            this.label2.Text = "质量状况：";
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.ForeColor = System.Drawing.Color.Red;
            this.lblGoodName.Location = new System.Drawing.Point(188, 50);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(11, 12);
            this.lblGoodName.TabIndex = 74;
            this.lblGoodName.Text = "*";
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.ForeColor = System.Drawing.Color.Red;
            this.lblQuantity.Location = new System.Drawing.Point(426, 82);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(11, 12);
            this.lblQuantity.TabIndex = 76;
            this.lblQuantity.Text = "*";
            // 
            // FrmDressupEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(454, 390);
            this.Name = "FrmDressupEdit";
            this.Text = "装斗复核记录登记";
            this.Load += new System.EventHandler(this.FrmDressupEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Button btnSave;
        private Button btnExit;
        private Label lblSecond;
        private TextBoxEx txtBatchNo;
        private Label lblMaintain;
        private TextBoxEx txtFactory;
        private Label labelBase5;
        private TextBoxEx txtFactoryAddr;
        private Label labelBase4;
        private TextBoxEx txtStyle;
        private Label labelBase3;
        private TextBoxEx txtGoodName;
        private Label lblDevice;
        private DateTimeEx dtDBData;
        private Label lblFirst;
        private Button btnSelGood;
        private NumUpDownEx txtQuantity;
        private Label labelBase31;
        private ComboBoxEx cmbBOperName;
        private Label label1;
        private ComboBoxEx cmbBRePsnName;
        private TextBoxEx txtQualityStatus;
        private Label label2;
        private Label lblQuantity;
        private Label lblGoodName;
    }
}
