/*
 * Shows one destroy-list record for approval and lets the user fill in the report, department
 * opinions and responsible users before saving. On load, the form sets the price precision, fills
 * the three user lists and then copies the model held in loListModel into the controls. Saving
 * reads every control back into that same model object, stamps ChkDate and hands it to
 * loService.UpdateLOList. Reset copies the model into the controls again. loListModel must be set
 * before the form is shown, because binding reads its fields without a null check.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;

using System.Collections.Generic;

namespace Evsatra.Frm.TradeManage.Destroy
{
    public partial class frmDestroyAppro : frmEdit
    {
        //销毁单操作对象
        JXC_Trd_DestroyService loService = new JXC_Trd_DestroyService();
        //传入类型0添加，1修改
        public int flag { get; set; }
        //组织数据实体类初始化
        public JXC_Trd_LOList loListModel { get; set; }
        //服务器公共服务
        CommonService commonService = new CommonService();
        /// <summary>
        /// 初始化
        /// </summary>
        public frmDestroyAppro()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载载事件
        /// </summary>
        private void frmLOAppro_Load(object sender, EventArgs e)
        {
            // Any failure during setup goes to ErrorHandler.LogError, and the form stays open with
            // whatever was bound before the failure.
            try
            {
                // Set before binding, so Price and TotalAmt appear at the configured precision and
                // are not cut to the designer's 2 places.
                txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;  //单价小数位
                txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;  //金额小数位 
                // BindCmBox runs before BindListModelToForm so that the user IDs selected during
                // binding have items to match in the combo boxes.
                Evsatra.Common.SysCommon.StyleSet.SetfrmEdit(this);

                //初始化控件
                BindCmBox();
                //数据绑定到窗体
                BindListModelToForm(loListModel);
                //直接聚焦到检验报告文本框

                CommonUtil.SetControlFocus(this.txtLoRept);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单审批初始化失败!", ex, true);
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // When loListModel is set, GetListModelFromFrm returns that same object after
                // filling it, so the form's model already holds the edited values even if the
                // update below fails.
                loListModel = GetListModelFromFrm();
                // Only a true result shows the message and closes the form with OK. A false result
                // leaves the form open with no message.
                if (loService.UpdateLOList(loListModel))
                {
                    CommonUtil.ShowInformation("保存成功！");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单审批失败!", ex, true);
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebinds from loListModel. After a failed save that object already carries the
                // edited values, so reset shows those rather than the values first loaded.
                BindListModelToForm(loListModel);

                CommonUtil.SetControlFocus(this.txtLoRept);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "重置失败!", ex, true);
            }
        }
        /// <summary>
        /// 全局回车事件
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order within the sender's own parent.
            // At the last control of a group box, GetNextControl returns null and nothing happens.
            if (e.KeyCode == Keys.Enter)
            {
                Control ctrl = (Control)sender;
                Control nextCtrl = ctrl.Parent.GetNextControl(ctrl, true);
                if (nextCtrl == null)
                {
                    return;
                }
                // A disabled next control is handled as if Enter had been pressed on it, so
                // disabled fields such as txtQuantity, txtPrice and txtTotalAmt_list are passed
                // over one after another.
                if (!nextCtrl.Enabled)
                {
                    control_KeyDown((Control)nextCtrl, e);
                    return;
                }
                // The good selector is a composite control, so focus goes to its inner code box.
                if (nextCtrl is GoodSelectControl)
                {
                    this.goodSelectControl1.txtGoodCode.Select();
                    return;
                }
                else
                {
                    error.Clear();
                    CommonUtil.SetControlFocus(nextCtrl);
                }
            }
        }

        #region 公共方法

        /// <summary>
        /// Copies a model into the controls; the model must not be null. When ChkState is false,
        /// the state label and the check-time pickers keep what they showed before. dateEnterTime
        /// is not set here.
        /// </summary>
        public void BindListModelToForm(JXC_Trd_LOList loListModel)
        {
            this.txtLoNo.Text = loListModel.LoNo;
            if (loListModel.ChkState)
            {
                // A stored time within the picker's range replaces the picker; an unset one
                // leaves it unchanged.
                if (loListModel.FirstChkTime > this.dateFirstChkTime.MinDate)
                {
                    this.dateFirstChkTime.Value = loListModel.FirstChkTime;
                }
                if (loListModel.AdjSubmitTime > this.dateAdjSubmitTime.MinDate)
                {
                    this.dateAdjSubmitTime.Value = loListModel.AdjSubmitTime;
                }
                // This exact text is what GetListModelFromFrm checks to set ChkState back to true.
                this.lbChkState.Visible = true;
                this.lbChkState.Text = "已审核";
            }
            //绑定药品主信息
            this.goodSelectControl1.txtGoodCode.Tag = loListModel.ID;
            this.goodSelectControl1.txtGoodCode.Text = loListModel.GoodCode;
            this.lbGoodStdCode.Text = loListModel.GoodStdCode;
            this.txtStyle.Text = loListModel.Style;
            // GoodType, PackLevel and PackRate travel through hidden labels as text and are parsed
            // back with Convert.ToInt32 on save.
            this.lbGoodType.Text = loListModel.GoodType.ToString();
            this.txtDrugName.Text = loListModel.DrugName;
            this.txtGoodName.Text = loListModel.GoodName;
            this.txtFactory.Text = loListModel.Factory;
            this.txtBatchNo.Text = loListModel.BatchNo;
            // A null date leaves the picker's previous value, and saving then writes that picker
            // value into the model, so the model no longer holds null.
            if (loListModel.MftDate != null)
            {
                dateMftDate.Value = loListModel.MftDate.Value;
            }
            if (loListModel.UsefulDate != null)
            {
                dateUseMonth.Value = loListModel.UsefulDate.Value;
            }
            // A NumericUpDown throws when given a value outside Minimum..Maximum. For example, a
            // negative quantity exceeds the default minimum of 0, and the exception ends up in the
            // Load or Reset catch.
            this.txtQuantity.Value = loListModel.Quantity;
            this.txtUnit.Text = loListModel.Unit;
            this.cbIsRetailUnit.Checked = loListModel.IsRetailUnit;
            this.txtPrice.Value = loListModel.Price;
            this.txtTotalAmt_list.Value = loListModel.TotalAmt;
            this.txtMonCode.Text = loListModel.MonCode;
            this.lbPackLevel.Text = loListModel.PackLevel.ToString();
            this.lbPackRate.Text = loListModel.PackRate.ToString();
            this.cbMaster.SelectedValueEX_Int = loListModel.MasterID;
            this.cbStker.SelectedValueEX_Int = loListModel.StkerID;
            //绑定损溢单主信息
            this.txtLoRept.Text = loListModel.LoRept;

            this.txtSaleDeptOpinion.Text = loListModel.SaleDeptOpinion;
            this.txtQltyDeptOpinion.Text = loListModel.QltyDeptOpinion;
            this.txtFDeptOpinion.Text = loListModel.FDeptOpinion;
            this.txtMngerOpinion.Text = loListModel.MngerOpinion;
            this.cbMnger.SelectedValueEX_Int = loListModel.MngerID;
        }
        public JXC_Trd_LOList GetListModelFromFrm()
        {
            // A new model is created only when the form has none; otherwise the form's own model
            // is filled in place.
            JXC_Trd_LOList loListModel = new JXC_Trd_LOList();
            if (this.loListModel != null)
            {
                loListModel = this.loListModel;
            }
            // The ID is taken from the code box Tag only when it is non-blank; otherwise the model
            // keeps its existing ID.
            if (this.goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                loListModel.ID = this.goodSelectControl1.txtGoodCode.Tag.ToString();
            }

            loListModel.LoNo = this.txtLoNo.Text.Trim();
            loListModel.GoodCode = this.goodSelectControl1.txtGoodCode.Text.Trim();
            loListModel.GoodStdCode = this.lbGoodStdCode.Text.Trim();
            loListModel.Style = this.txtStyle.Text;
            loListModel.GoodType = Convert.ToInt32(this.lbGoodType.Text);
            loListModel.DrugName = this.txtDrugName.Text.Trim();
            loListModel.GoodName = this.txtGoodName.Text.Trim();
            loListModel.Factory = this.txtFactory.Text.Trim();
            loListModel.BatchNo = this.txtBatchNo.Text.Trim();
            loListModel.MftDate = this.dateMftDate.Value;
            loListModel.UsefulDate = this.dateUseMonth.Value;
            // txtQuantity has no decimal places, so the conversion does not lose a fraction.
            loListModel.Quantity = Convert.ToInt32(this.txtQuantity.Value);
            loListModel.Unit = this.txtUnit.Text;
            loListModel.IsRetailUnit = this.cbIsRetailUnit.Checked;
            loListModel.Price = this.txtPrice.Value;
            loListModel.TotalAmt = this.txtTotalAmt_list.Value;
            loListModel.MonCode = this.txtMonCode.Text.Trim();
            if (!string.IsNullOrEmpty(this.lbPackLevel.Text))
            {
                loListModel.PackLevel = Convert.ToInt32(this.lbPackLevel.Text);
            }
            if (!string.IsNullOrEmpty(this.lbPackRate.Text))
            {
                loListModel.PackRate = Convert.ToInt32(this.lbPackRate.Text.Trim());
            }
            // ChkState is only ever raised to true here, never cleared.
            if (this.lbChkState.Text.Equals("已审核"))
            {
                loListModel.ChkState = true;
            }
            // The picker values are written even when binding skipped them, so an unset time is
            // saved as whatever the picker showed.
            loListModel.FirstChkTime = this.dateFirstChkTime.Value;
            loListModel.AdjSubmitTime = this.dateAdjSubmitTime.Value;
            loListModel.EnterTime = loListModel.EnterTime = this.dateEnterTime.Value;

            //损溢单主信息
            this.loListModel.MasterID = cbMaster.SelectedValueEX_Int;
            this.loListModel.MasterName = cbMaster.Text;
            this.loListModel.StkerID = this.cbStker.SelectedValueEX_Int;
            this.loListModel.StkerName = this.cbStker.Text;
            this.loListModel.LoRept = this.txtLoRept.Text;
            this.loListModel.SaleDeptOpinion = this.txtSaleDeptOpinion.Text;
            this.loListModel.QltyDeptOpinion = this.txtQltyDeptOpinion.Text;
            this.loListModel.FDeptOpinion = this.txtFDeptOpinion.Text;
            this.loListModel.MngerOpinion = this.txtMngerOpinion.Text;
            // Convert.ToInt32 turns a null selection into 0, so having no manager selected is
            // saved as ID 0.
            this.loListModel.MngerID = Convert.ToInt32(this.cbMnger.SelectedValueEX_Int);
            this.loListModel.MngerName = this.cbMnger.Text;
            // The check date comes from commonService.GetNow rather than the local clock.
            this.loListModel.ChkDate = commonService.GetNow();

            return loListModel;
        }

        /// <summary>
        /// Binding an empty model blanks the text fields and zeroes the numbers; its ChkState of
        /// false leaves the state label unchanged.
        /// </summary>
        public void ResetFrm()
        {
            this.BindListModelToForm(new JXC_Trd_LOList());
            CommonUtil.SetControlFocus(this.cbMaster); //直接聚焦
            
        }
        /// <summary>
        /// 将实体数据加载到界面展示
        /// </summary>
        public void SetValueToControl()
        {

            //绑定销毁单主信息
            this.txtLoNo.Text = loListModel.LoNo;
            // Only this method fills dateEnterTime; within this form, Load calls
            // BindListModelToForm directly. Each time is applied only when it is later than the
            // picker's MinDate, so unset times keep the picker's value.
            if (loListModel.EnterTime > this.dateEnterTime.MinDate)
            {
                this.dateEnterTime.Value = Convert.ToDateTime(loListModel.EnterTime);
            }
            if (loListModel.FirstChkTime > this.dateFirstChkTime.MinDate)
            {
                this.dateFirstChkTime.Value = Convert.ToDateTime(loListModel.FirstChkTime);
            }
            if (loListModel.AdjSubmitTime > this.dateAdjSubmitTime.MinDate)
            {
                this.dateAdjSubmitTime.Value = Convert.ToDateTime(loListModel.AdjSubmitTime);
            }
            this.BindListModelToForm(this.loListModel);
        }
        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        public void BindCmBox()
        {
            //仓库主管
            ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
            // Each combo box gets its own list from a separate call. Combo boxes bound to one
            // shared list would share a currency position, and choosing a user in one would change
            // the others.
            List<ComboBoxItem> cbList = comboBoxItemService.GetUserList(0);
            this.cbMaster.DataSource = cbList;
            this.cbMaster.DisplayMember = "Text";
            this.cbMaster.ValueMember = "Value";
            //经理
            cbList = comboBoxItemService.GetUserList(0);
            this.cbMnger.DataSource = cbList;
            this.cbMnger.DisplayMember = "Text";
            this.cbMnger.ValueMember = "Value";
            //保管员
            cbList = comboBoxItemService.GetUserList(0);
            this.cbStker.DataSource = cbList;
            this.cbStker.DisplayMember = "Text";
            this.cbStker.ValueMember = "Value";
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton and has DialogResult Cancel, so pressing
            // Esc closes the form the same way.
            this.Close();
        }
        #endregion
    }
}
