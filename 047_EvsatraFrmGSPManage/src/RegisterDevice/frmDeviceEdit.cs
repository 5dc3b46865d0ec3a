/*
 * Edits one instrument/device registration record in one of three modes, chosen by Flag before the
 * form is shown: 0 creates a record, 1 edits rdModel, 2 only displays it. On load, modes 1 and 2
 * copy rdModel into the controls through BindRegisterDevice, and mode 2 also disables the controls
 * and hides the save and picker buttons. Saving reads the controls back, refuses an empty
 * custodian box (disabled in the designer and filled by the user picker), then calls Add on a new
 * entity or Update on rdModel. Pressing Enter in any input acts as Tab.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.GSPManage.RegisterDevice
{
    /// <summary>
    /// 仪器设备登记 编辑窗体类
    /// </summary>
    public partial class frmDeviceEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Only builds the controls; the caller must set Flag, and for modes 1 and 2 rdModel, after
        /// construction and before showing, because the Load handler reads them.
        /// </summary>
        public frmDeviceEdit()
        {
            InitializeComponent();
        }
        #region 变量属性
        //仪器设备登记类
        RegisterDeviceService bll = new RegisterDeviceService();
        /// <summary>
        /// 界面类型标记(0:新增;1:编辑;2:查看;)
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// 仪器设备登记实体
        /// </summary>
        public JXC_Gsp_RegisterDevice rdModel { get; set; }
        #endregion
        #region 方法
        /// <summary>
        /// 绑定仪器设备登记
        /// </summary>
        private void BindRegisterDevice()
        {
            //登记日期
            this.dtFirstDate.Value = rdModel.RegisterDate;
            //企业编号
            this.txtCorpCode.Text = rdModel.CorpCode;
            //设备名称
            this.txtDeviceName.Text = rdModel.DeviceName;
            //设备型号
            this.txtDeviceType.Text = rdModel.DeviceType;
            //生产厂家
            this.txtFactory.Text = rdModel.Factory;
            //出厂编号
            this.txtFactoryCode.Text = rdModel.FactoryCode;
            //备注
            this.txtRemark.Text = rdModel.Remark;
            //运行情况
            this.txtRunning.Text = rdModel.Running;
            //保管人
            this.txtSecond.Text = rdModel.Custodian;
            //存放地点
            this.txtStoragePlace.Text = rdModel.StoragePlace;
            //出厂日期
            this.dtFactoryDate.Value = rdModel.FactoryDate;
                   
        }
        #endregion
        #region 事件
        /// <summary>
        /// The designer gives this button DialogResult.Cancel and makes it the form's CancelButton,
        /// so Escape closes the form the same way.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any Flag other than 0 takes the update path, so that path needs a non-null rdModel from
        /// the caller.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Flag == 0)//新增
                {
                    if (!string.IsNullOrEmpty(txtSecond.Text))
                    {
                        // Both dates keep only their .Date part, so the time of day held by the
                        // pickers is never stored.
                        JXC_Gsp_RegisterDevice model = new JXC_Gsp_RegisterDevice()
                        {
                            //登记日期
                            RegisterDate = dtFirstDate.Value.Date,
                            //企业编号
                            CorpCode = txtCorpCode.Text,
                            //出厂编号
                            FactoryCode = txtFactoryCode.Text,
                            //设备名称
                            DeviceName = txtDeviceName.Text,
                            //设备型号
                            DeviceType = txtDeviceType.Text,
                            //生产厂家
                            Factory = txtFactory.Text,
                            //出厂日期
                            FactoryDate = dtFactoryDate.Value.Date,
                            //运行情况
                            Running = txtRunning.Text,
                            //存放地点
                            StoragePlace = txtStoragePlace.Text,
                            //保管人
                            Custodian = txtSecond.Text,
                            //备注
                            Remark = txtRemark.Text

                        };
                        if (bll.Add(model))
                        {
                            CommonUtil.ShowInformation("新增仪器设备登记信息成功！");
                            // Setting DialogResult to OK closes the modal form and tells the
                            // caller the save worked; on failure only a message is shown and the
                            // form stays open for another try.
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("新增仪器设备登记信息失败！");
                        }
                    }
                    else
                    {
                        CommonUtil.ShowWarning("保管人不得为空！");
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtSecond.Text))
                    {
                        // rdModel is changed in place before Update runs, so if Update returns
                        // false or throws, the caller's object still holds the edited values.
                        rdModel.RegisterDate = dtFirstDate.Value.Date;
                        rdModel.CorpCode = txtCorpCode.Text;
                        rdModel.FactoryCode = txtFactoryCode.Text;
                        rdModel.DeviceName = txtDeviceName.Text;
                        rdModel.DeviceType = txtDeviceType.Text;
                        rdModel.Factory = txtFactory.Text;
                        rdModel.FactoryDate = dtFactoryDate.Value.Date;
                        rdModel.Running = txtRunning.Text;
                        rdModel.StoragePlace = txtStoragePlace.Text;
                        rdModel.Custodian = txtSecond.Text;
                        rdModel.Remark = txtRemark.Text;
                        if (bll.Update(rdModel))
                        {
                            CommonUtil.ShowInformation("仪器设备登记信息修改成功！");
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("仪器设备登记信息修改失败！");
                        }
                    }
                    else
                    {
                        CommonUtil.ShowWarning("保管人不得为空！");
                    }
                }
                
            }
            catch(Exception ee)
            {
                // Any exception from building or saving the record is logged here; the form stays
                // open and DialogResult is left unchanged.
                ErrorHandler.LogError("Evsatra.Frm.GSPManage","保存失败",ee,true);
            }
           

        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            //快速查询人员选择
            Evsatra.Common.UserDataCrl.QueryUser.frmQueryUser frm = new Common.UserDataCrl.QueryUser.frmQueryUser();
            // The custodian can only be picked here: when the picker returns OK with a selected
            // user, the name is copied and focus moves to the next control in tab order after the
            // form itself.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.Model != null)
                {
                    //取得当前选中的人员
                    this.txtSecond.Text = frm.Model.UserName;
                    //让焦点弹出
                    CommonUtil.SetControlFocus(this.GetNextControl(this, true));

                }
                else
                {
                    // Cancelling the picker, or returning OK with no selection, leaves the text
                    // unchanged and sends focus back to the custodian box.
                    CommonUtil.SetControlFocus(this.txtSecond);
                }
            }
            else
            {
                CommonUtil.SetControlFocus(this.txtSecond);
            }
        }

        /// <summary>
        /// 文本框回车跳转
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key; sending Tab moves focus along the tab order, and every input
            // plus the picker button is wired to this handler.
            if (e.KeyChar.Equals('\r'))
            {
                SendKeys.Send("{tab}");
            }
        }
        #endregion
        private void frmDeviceEdit_Load(object sender, EventArgs e)
        {
            // Style is applied first, so the later disabling in view mode is not undone by it; in
            // mode 0 nothing is bound and the designer defaults remain.
            Evsatra.Common.SysCommon.StyleSet.SetfrmEdit(this);
            if (Flag == 1)//编辑
            {
                BindRegisterDevice();
            }
            else if (Flag == 2)
            {
                BindRegisterDevice();
                Evsatra.Common.SysCommon.StyleSet.ControlEnabled(false, this);
                btnSave.Visible = false;
                btnSelect.Visible = false;
            }
        }


    }
}
