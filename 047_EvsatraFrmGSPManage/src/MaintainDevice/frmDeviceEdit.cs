/*
 * Dialog for adding, editing or viewing one instrument maintenance record (jxc_gsp_maintaindevice)
 * held in mtModel. The caller sets Flag and, for non-zero Flag, mtModel before showing the form,
 * because the Load handler reads both. On Load, Flag 1 or 2 copies mtModel into the controls, and
 * Flag 2 also disables them and hides the picker and save buttons. The device and user picker
 * dialogs fill groups of fields. Save builds a new entity and calls MaintainDeviceService.Add when
 * Flag is 0, and otherwise writes the controls back into mtModel and calls Update.
 */
namespace Evsatra.Frm.GSPManage.MaintainDevice
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Evsatra.Base.UserCrl.BaseCrl;
    using Evsatra.Base.UserCrl.BaseForm;
    using Evsatra.Base.Utility;
    using Evsatra.Busi.Entity;
    using Evsatra.Common.SysCommon;
    using Evsatra.Common.UserDataCrl.GspDevice;
    using Evsatra.Common.UserDataCrl.QueryUser;

    public class frmDeviceEdit : frmEdit
    {
        /// <summary>
        /// Service that persists records; btnSave_Click calls Add or Update on it and uses the
        /// returned bool to decide whether the dialog closes.
        /// </summary>
        private MaintainDeviceService bll = new MaintainDeviceService();
        private Button btnDevice;
        private Button btnExit;
        private Button btnSave;
        private Button btnSelect;
        private IContainer components = null;
        private DateTimeEx dtFactoryDate;
        private DateTimeEx dtFirstDate;
        private Label labelBase2;
        private Label labelBase3;
        private Label labelBase4;
        private Label labelBase5;
        private Label labelBase6;
        private Label labelBase8;
        private Label labelBase9;
        private Label lblDevice;
        private Label lblFirst;
        private Label lblMaintain;
        private Label lblMark;
        private Label lblSecond;
        private TextBoxEx txtCorpCode;
        private TextBoxEx txtDeviceName;
        private TextBoxEx txtDeviceType;
        private TextBoxEx txtFactory;
        private TextBoxEx txtFactoryCode;
        private TextBoxEx txtRemark;
        private TextBoxEx txtRunning;
        private TextBoxEx txtSecond;
        private TextBoxEx txtStoragePlace;

        public frmDeviceEdit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The picker's Value setter rejects dates outside MinDate/MaxDate (1900-01-01 to
        /// 2050-12-31), so a stored MaintainDate or FactoryDate outside that range throws here.
        /// txtCorpCode holds DeviceID and txtStoragePlace holds MaintainTime.
        /// </summary>
        private void BindMaintainDevice()
        {
            this.dtFirstDate.Value = this.mtModel.MaintainDate;
            this.txtCorpCode.Text = this.mtModel.DeviceID;
            this.txtDeviceName.Text = this.mtModel.DeviceName;
            this.txtDeviceType.Text = this.mtModel.DeviceType;
            this.txtFactory.Text = this.mtModel.Factory;
            this.txtFactoryCode.Text = this.mtModel.FactoryCode;
            this.txtRemark.Text = this.mtModel.Remark;
            this.txtRunning.Text = this.mtModel.Running;
            this.txtSecond.Text = this.mtModel.MaintainUser;
            this.txtStoragePlace.Text = this.mtModel.MaintainTime;
            this.dtFactoryDate.Value = this.mtModel.FactoryDate;
        }

        /// <summary>
        /// On OK, copies the chosen device's fields. The numeric ID becomes DeviceID text.
        /// FactoryDate, MaintainTime and Remark keep their current values.
        /// </summary>
        private void btnDevice_Click(object sender, EventArgs e)
        {
            frmSelDevice device = new frmSelDevice();
            if (device.ShowDialog() == DialogResult.OK)
            {
                this.txtCorpCode.Text = device.rdModel.ID.ToString();
                this.txtDeviceName.Text = device.rdModel.DeviceName;
                this.txtDeviceType.Text = device.rdModel.DeviceType;
                this.txtFactory.Text = device.rdModel.Factory;
                this.txtFactoryCode.Text = device.rdModel.FactoryCode;
                this.txtRunning.Text = device.rdModel.Running;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Both branches require a non-empty maintainer name. txtSecond is disabled in the
        /// designer, so only btnSelect_Click can fill it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Flag 0 creates a record, and any other Flag value updates mtModel. .Date removes
                // the time part, so a picker value of 2020-05-01 14:30 is stored as 2020-05-01
                // 00:00.
                if (this.Flag == 0)
                {
                    if (!string.IsNullOrEmpty(this.txtSecond.Text))
                    {
                        jxc_gsp_maintaindevice model = new jxc_gsp_maintaindevice
                        {
                            MaintainDate = this.dtFirstDate.Value.Date,
                            DeviceID = this.txtCorpCode.Text,
                            FactoryCode = this.txtFactoryCode.Text,
                            DeviceName = this.txtDeviceName.Text,
                            DeviceType = this.txtDeviceType.Text,
                            Factory = this.txtFactory.Text,
                            FactoryDate = this.dtFactoryDate.Value.Date,
                            Running = this.txtRunning.Text,
                            MaintainTime = this.txtStoragePlace.Text,
                            MaintainUser = this.txtSecond.Text,
                            Remark = this.txtRemark.Text
                        };
                        if (this.bll.Add(model))
                        {
                            CommonUtil.ShowInformation("新增仪器设备养护信息成功！");
                            // Setting DialogResult closes a modal dialog and reports OK to the
                            // caller. On failure nothing is set, so the user can retry.
                            base.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("新增仪器设备养护信息失败！");
                        }
                    }
                    else
                    {
                        CommonUtil.ShowWarning("养护人不得为空！");
                    }
                }
                else if (!string.IsNullOrEmpty(this.txtSecond.Text))
                {
                    // mtModel is edited in place before Update runs. If Update returns false, the
                    // caller's object still holds the edited values.
                    this.mtModel.MaintainDate = this.dtFirstDate.Value.Date;
                    this.mtModel.DeviceID = this.txtCorpCode.Text;
                    this.mtModel.FactoryCode = this.txtFactoryCode.Text;
                    this.mtModel.DeviceName = this.txtDeviceName.Text;
                    this.mtModel.DeviceType = this.txtDeviceType.Text;
                    this.mtModel.Factory = this.txtFactory.Text;
                    this.mtModel.FactoryDate = this.dtFactoryDate.Value.Date;
                    this.mtModel.Running = this.txtRunning.Text;
                    this.mtModel.MaintainTime = this.txtStoragePlace.Text;
                    this.mtModel.MaintainUser = this.txtSecond.Text;
                    this.mtModel.Remark = this.txtRemark.Text;
                    if (this.bll.Update(this.mtModel))
                    {
                        CommonUtil.ShowInformation("仪器设备养护信息修改成功！");
                        base.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("仪器设备养护信息修改失败！");
                    }
                }
                else
                {
                    CommonUtil.ShowWarning("养护人不得为空！");
                }
            }
            catch (Exception exception)
            {
                // Any exception from building or saving the record is logged here, and the dialog
                // stays open.
                ErrorHandler.LogError("JXC.Frm.GSPManage", "保存失败", exception, true);
            }
        }

        /// <summary>
        /// A chosen user fills txtSecond and passes focus on through GetNextControl. A cancel, or
        /// an OK with no user selected, leaves the text unchanged.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            frmQueryUser user = new frmQueryUser();
            if (user.ShowDialog() == DialogResult.OK)
            {
                if (user.Model != null)
                {
                    this.txtSecond.Text = user.Model.UserName;
                    CommonUtil.SetControlFocus(base.GetNextControl(this, true));
                }
                else
                {
                    CommonUtil.SetControlFocus(this.txtSecond);
                }
            }
            else
            {
                CommonUtil.SetControlFocus(this.txtSecond);
            }
        }

        /// <summary>
        /// Turns Enter into Tab so the user can move through the fields in TabIndex order. It is
        /// wired to every input and picker button.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Flag 0 leaves the designer defaults. Flag 2 keeps btnExit as the only active button,
        /// since mtModel is shown read-only.
        /// </summary>
        private void frmDeviceEdit_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
            if (this.Flag == 1)
            {
                this.BindMaintainDevice();
            }
            else if (this.Flag == 2)
            {
                this.BindMaintainDevice();
                StyleSet.ControlEnabled(false, this);
                this.btnSave.Visible = false;
                this.btnSelect.Visible = false;
                this.btnDevice.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. btnExit is both a Cancel-result button and the form's CancelButton,
        /// so Esc closes the dialog without saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.lblFirst = new Label();
            this.dtFirstDate = new DateTimeEx(this.components);
            this.lblDevice = new Label();
            this.txtCorpCode = new TextBoxEx(this.components);
            this.labelBase2 = new Label();
            this.txtFactoryCode = new TextBoxEx(this.components);
            this.labelBase3 = new Label();
            this.txtDeviceName = new TextBoxEx(this.components);
            this.labelBase4 = new Label();
            this.txtDeviceType = new TextBoxEx(this.components);
            this.labelBase5 = new Label();
            this.txtFactory = new TextBoxEx(this.components);
            this.labelBase6 = new Label();
            this.dtFactoryDate = new DateTimeEx(this.components);
            this.lblMaintain = new Label();
            this.txtStoragePlace = new TextBoxEx(this.components);
            this.labelBase8 = new Label();
            this.txtRunning = new TextBoxEx(this.components);
            this.lblSecond = new Label();
            this.txtSecond = new TextBoxEx(this.components);
            this.btnSelect = new Button();
            this.labelBase9 = new Label();
            this.txtRemark = new TextBoxEx(this.components);
            this.lblMark = new Label();
            this.btnDevice = new Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            base.SuspendLayout();
            this.panelData.Controls.Add(this.btnDevice);
            this.panelData.Controls.Add(this.lblMark);
            this.panelData.Controls.Add(this.txtRemark);
            this.panelData.Controls.Add(this.labelBase9);
            this.panelData.Controls.Add(this.btnSelect);
            this.panelData.Controls.Add(this.txtSecond);
            this.panelData.Controls.Add(this.lblSecond);
            this.panelData.Controls.Add(this.txtRunning);
            this.panelData.Controls.Add(this.labelBase8);
            this.panelData.Controls.Add(this.txtStoragePlace);
            this.panelData.Controls.Add(this.lblMaintain);
            this.panelData.Controls.Add(this.dtFactoryDate);
            this.panelData.Controls.Add(this.labelBase6);
            this.panelData.Controls.Add(this.txtFactory);
            this.panelData.Controls.Add(this.labelBase5);
            this.panelData.Controls.Add(this.txtDeviceType);
            this.panelData.Controls.Add(this.labelBase4);
            this.panelData.Controls.Add(this.txtDeviceName);
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.txtFactoryCode);
            this.panelData.Controls.Add(this.labelBase2);
            this.panelData.Controls.Add(this.txtCorpCode);
            this.panelData.Controls.Add(this.lblDevice);
            this.panelData.Controls.Add(this.dtFirstDate);
            this.panelData.Controls.Add(this.lblFirst);
            this.panelData.Size = new Size(0x1c7, 0x141);
            this.panelData.TabIndex = 0;
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new Point(0, 0x170);
            this.panelBottom_Base.Size = new Size(0x1c8, 0x26);
            this.panelBottom_Base.TabIndex = 9;
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.lbTitle.Size = new Size(0x77, 14);
            this.lbTitle.Text = "仪器设备养护信息";
            this.panelBottomRight_Base.Location = new Point(0x1be, 0);
            this.panelTopRight_Base.Location = new Point(0x1a9, 0);
            this.panelTop_Base.Size = new Size(0x1c8, 0x2f);
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Location = new Point(0x166, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x4b, 0x17);
            this.btnExit.TabIndex = 0x27;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnSave.Location = new Point(0x115, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4b, 0x17);
            this.btnSave.TabIndex = 0x26;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.lblFirst.AutoSize = true;
            this.lblFirst.Location = new Point(0x21, 0x18);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new Size(0x41, 12);
            this.lblFirst.TabIndex = 0;
            this.lblFirst.Text = "养护日期：";
            this.dtFirstDate.CalendarFont = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.dtFirstDate.CalendarForeColor = Color.FromArgb(0, 0xc0, 0xc0);
            this.dtFirstDate.CalendarTitleBackColor = Color.FromArgb(150, 200, 240);
            this.dtFirstDate.CalendarTitleForeColor = SystemColors.ControlText;
            this.dtFirstDate.CalendarTrailingForeColor = Color.FromArgb(0xd5, 0xe8, 0xf6);
            this.dtFirstDate.CustomFormat = "yyyy-MM-dd";
            this.dtFirstDate.Format = DateTimePickerFormat.Custom;
            this.dtFirstDate.Location = new Point(0x68, 20);
            this.dtFirstDate.MaxDate = new DateTime(0x802, 12, 0x1f, 0, 0, 0, 0);
            this.dtFirstDate.MinDate = new DateTime(0x76c, 1, 1, 0, 0, 0, 0);
            this.dtFirstDate.Name = "dtFirstDate";
            this.dtFirstDate.Size = new Size(100, 0x15);
            this.dtFirstDate.TabIndex = 1;
            this.dtFirstDate.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new Point(0x21, 0x37);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new Size(0x41, 12);
            this.lblDevice.TabIndex = 2;
            this.lblDevice.Text = "设备编号：";
            this.txtCorpCode.Location = new Point(0x68, 0x34);
            this.txtCorpCode.Name = "txtCorpCode";
            this.txtCorpCode.Size = new Size(100, 0x15);
            this.txtCorpCode.TabIndex = 2;
            this.txtCorpCode.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new Point(0xfc, 0x37);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new Size(0x41, 12);
            this.labelBase2.TabIndex = 4;
            this.labelBase2.Text = "出厂编号：";
            this.txtFactoryCode.Location = new Point(0x143, 0x34);
            this.txtFactoryCode.Name = "txtFactoryCode";
            this.txtFactoryCode.Size = new Size(100, 0x15);
            this.txtFactoryCode.TabIndex = 4;
            this.txtFactoryCode.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new Point(0x21, 0x57);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new Size(0x41, 12);
            this.labelBase3.TabIndex = 6;
            this.labelBase3.Text = "设备名称：";
            this.txtDeviceName.Location = new Point(0x68, 0x54);
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new Size(0x13f, 0x15);
            this.txtDeviceName.TabIndex = 5;
            this.txtDeviceName.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new Point(0x21, 0x76);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new Size(0x41, 12);
            this.labelBase4.TabIndex = 8;
            this.labelBase4.Text = "设备型号：";
            this.txtDeviceType.Location = new Point(0x68, 0x73);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.Size = new Size(0x13f, 0x15);
            this.txtDeviceType.TabIndex = 6;
            this.txtDeviceType.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new Point(0x21, 0x99);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new Size(0x41, 12);
            this.labelBase5.TabIndex = 10;
            this.labelBase5.Text = "生产厂家：";
            this.txtFactory.Location = new Point(0x68, 150);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new Size(0x13f, 0x15);
            this.txtFactory.TabIndex = 7;
            this.txtFactory.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new Point(0x21, 0xbc);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new Size(0x41, 12);
            this.labelBase6.TabIndex = 12;
            this.labelBase6.Text = "出厂日期：";
            this.dtFactoryDate.CalendarFont = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.dtFactoryDate.CalendarForeColor = Color.FromArgb(0, 0xc0, 0xc0);
            this.dtFactoryDate.CalendarTitleBackColor = Color.FromArgb(150, 200, 240);
            this.dtFactoryDate.CalendarTitleForeColor = SystemColors.ControlText;
            this.dtFactoryDate.CalendarTrailingForeColor = Color.FromArgb(0xd5, 0xe8, 0xf6);
            this.dtFactoryDate.CustomFormat = "yyyy-MM-dd";
            this.dtFactoryDate.Format = DateTimePickerFormat.Custom;
            this.dtFactoryDate.Location = new Point(0x68, 0xb8);
            this.dtFactoryDate.MaxDate = new DateTime(0x802, 12, 0x1f, 0, 0, 0, 0);
            this.dtFactoryDate.MinDate = new DateTime(0x76c, 1, 1, 0, 0, 0, 0);
            this.dtFactoryDate.Name = "dtFactoryDate";
            this.dtFactoryDate.Size = new Size(100, 0x15);
            this.dtFactoryDate.TabIndex = 8;
            this.dtFactoryDate.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            this.lblMaintain.AutoSize = true;
            this.lblMaintain.Location = new Point(0xfc, 0xbc);
            this.lblMaintain.Name = "lblMaintain";
            this.lblMaintain.Size = new Size(0x41, 12);
            this.lblMaintain.TabIndex = 14;
            this.lblMaintain.Text = "养护时间：";
            this.txtStoragePlace.Location = new Point(0x143, 0xb9);
            this.txtStoragePlace.Name = "txtStoragePlace";
            this.txtStoragePlace.Size = new Size(100, 0x15);
            this.txtStoragePlace.TabIndex = 9;
            this.txtStoragePlace.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new Point(0x21, 0xdb);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new Size(0x41, 12);
            this.labelBase8.TabIndex = 0x10;
            this.labelBase8.Text = "运行情况：";
            this.txtRunning.Location = new Point(0x68, 0xd8);
            this.txtRunning.Name = "txtRunning";
            this.txtRunning.Size = new Size(0x13f, 0x15);
            this.txtRunning.TabIndex = 10;
            this.txtRunning.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new Point(0x21, 0xf9);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new Size(0x35, 12);
            this.lblSecond.TabIndex = 0x12;
            this.lblSecond.Text = "养护人：";
            this.txtSecond.Enabled = false;
            this.txtSecond.Location = new Point(0x68, 0xf6);
            this.txtSecond.Name = "txtSecond";
            this.txtSecond.Size = new Size(100, 0x15);
            this.txtSecond.TabIndex = 11;
            this.txtSecond.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            this.btnSelect.Location = new Point(0xe2, 0xf4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(0x21, 0x17);
            this.btnSelect.TabIndex = 12;
            this.btnSelect.Text = "...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.btnSelect.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new Point(0x21, 280);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new Size(0x29, 12);
            this.labelBase9.TabIndex = 0x15;
            this.labelBase9.Text = "备注：";
            this.txtRemark.Location = new Point(0x68, 0x115);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(0x13f, 0x15);
            this.txtRemark.TabIndex = 13;
            this.txtRemark.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            this.lblMark.AutoSize = true;
            this.lblMark.ForeColor = Color.Red;
            this.lblMark.Location = new Point(0xd1, 0xf9);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new Size(11, 12);
            this.lblMark.TabIndex = 0x17;
            this.lblMark.Text = "*";
            this.btnDevice.Location = new Point(210, 50);
            this.btnDevice.Name = "btnDevice";
            this.btnDevice.Size = new Size(0x1d, 0x17);
            this.btnDevice.TabIndex = 3;
            this.btnDevice.Text = "...";
            this.btnDevice.UseVisualStyleBackColor = true;
            this.btnDevice.Click += new EventHandler(this.btnDevice_Click);
            this.btnDevice.KeyPress += new KeyPressEventHandler(this.Control_KeyPress);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnExit;
            base.ClientSize = new Size(0x1c8, 0x196);
            base.Name = "frmDeviceEdit";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "仪器设备养护";
            base.Load += new EventHandler(this.frmDeviceEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Mode selector read in Load and Save: 0 adds, 1 edits, 2 only displays. Save treats every
        /// non-zero value as an update.
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// Record being edited or shown. It must be set when Flag is non-zero, because Load and
        /// Save dereference it without a null check.
        /// </summary>
        public jxc_gsp_maintaindevice mtModel { get; set; }
    }
}
